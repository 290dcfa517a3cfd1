// Stands in for the Unity engine, with only what UILevel uses.
using System;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class MonoBehaviour
    {
        /// <summary>
        /// Each component here owns a separate new GameObject, unlike Unity, where components are
        /// attached to one GameObject and can share it.
        /// </summary>
        public GameObject gameObject = new GameObject();
    }

    public class GameObject
    {
        /// <summary>
        /// Starts false, unlike Unity, where a new GameObject starts active.
        /// </summary>
        public bool activeSelf;

        public void SetActive(bool value)
        {
            // Only sets the flag; Unity also changes whether child objects are active in the
            // hierarchy.
            activeSelf = value;
        }
    }

    public class UnityEvent
    {
        private Action listeners;

        public void AddListener(Action call)
        {
            listeners += call;
        }

        public void Invoke()
        {
            listeners?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public UnityEvent onClick = new UnityEvent();
    }

    public class Image : MonoBehaviour { }

    public class Text : MonoBehaviour
    {
        public string text;
    }
}
