/*
 * Fills a level-select tile from a Level through write-only setters and makes its background
 * button report the level index via OnClickLevel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UILevel : MonoBehaviour
{
    public int Star
    {
        set
        {
            // Every star is hidden first, so 0, negatives or values above imgStars.Length show
            // none; 2 with three images shows the first two.
            foreach (var item in imgStars)
            {
                item.gameObject.SetActive(false);
            }

            if (value > 0 && value <= imgStars.Length)
            {
                for (var i = 0; i < imgStars.Length; i++)
                {
                    imgStars[i].gameObject.SetActive(value > i);
                }
            }
        }
    }

    public bool Lock
    {
        set { imgLock.gameObject.SetActive(value); }
    }


    public string Name
    {
        set { txtName.text = value; }
    }


    public int Level
    {
        set
        {
            // Zero or negative values keep the previous text.
            if (value > 0)
            {
                txtLevel.text = value.ToString();
            }
        }
    }

    public void UpdateInfo(Level lev)
    {
        Level = lev.Index;
        Name = lev.Name;
        Star = lev.Star;
        Lock = lev.Lock;
        // OnClickLevel is checked at click time, so it may be assigned after this call.
        btnBg.onClick.AddListener(() =>
        {
            if (OnClickLevel != null)
                OnClickLevel.Invoke(lev.Index);
        });
    }


    [SerializeField] private Button btnBg;
    [SerializeField] private Image imgLock;
    [SerializeField] private Image[] imgStars;

    public Action<int> OnClickLevel;

    [SerializeField] private Text txtLevel;

    [SerializeField] private Text txtName;
}
