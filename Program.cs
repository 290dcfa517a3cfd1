// Does Unity's part: builds a UILevel tile as its prefab would, shows a level on it, clicks it.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

var tile = new UILevel();
T Set<T>(string name, T value)
{
    // The field names must match the private fields exactly, or GetField returns null and SetValue
    // throws.
    typeof(UILevel).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tile, value);
    return value;
}

var btnBg = Set("btnBg", new Button());
var imgLock = Set("imgLock", new Image());
var imgStars = Set("imgStars", new[] { new Image(), new Image(), new Image() });
var txtLevel = Set("txtLevel", new Text());
var txtName = Set("txtName", new Text());
tile.OnClickLevel = index => Console.WriteLine($"clicked level {index}");
tile.UpdateInfo(new Level { Index = int.Parse(args[0]), Name = args[1], Star = int.Parse(args[2]), Lock = bool.Parse(args[3]) });
var stars = imgStars.Count(image => image.gameObject.activeSelf);
Console.WriteLine($"level {txtLevel.text} {txtName.text}: {stars} stars, locked {imgLock.gameObject.activeSelf}");
btnBg.onClick.Invoke();
