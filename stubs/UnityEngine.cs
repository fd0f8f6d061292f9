// Remplaçant du moteur Unity : seuls les membres que Pendu appelle.
using System;

namespace UnityEngine
{
    public class Object { public string name; }
    public class MonoBehaviour { }
    public class Sprite : Object { }
    public class AudioClip : Object { }
    public class SpriteRenderer { public Sprite sprite; }
    public struct Vector3 { }
    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    public class SerializeField : Attribute { }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
    /// <summary>
    /// Here PlayClipAtPoint only logs the clip name and ignores position; Unity plays the clip
    /// there.
    /// </summary>
    public class AudioSource { public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Debug.Log("♪ " + clip.name); }
}

namespace UnityEngine.UI
{
    public class Button : Object { public bool interactable = true; }
    public class Text { public string text; }
    public class InputField { public string text; }
}
