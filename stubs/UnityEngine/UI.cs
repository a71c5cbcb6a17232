// Stand-in for Unity's UI package (not Unity's code): the widgets the game's scripts read and set.
// A button's handlers run when the start presses it.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
        public float fillAmount = 1f;
    }

    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class Button : Behaviour
    {
        public bool interactable { get; set; } = true;
        public Image image { get { return GetComponent<Image>(); } }
        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            readonly List<Action> listeners = new List<Action>();
            public void AddListener(Action call) { listeners.Add(call); }
            public void Invoke() { foreach (var call in listeners.ToArray()) Engine.Guard(call, "Button.onClick"); }
        }
    }

    public class Slider : Behaviour
    {
        public float value;
    }

    public class Dropdown : Behaviour { }

    public class Outline : Behaviour
    {
        public Color effectColor = Color.black;
    }
}

// Named by `using` lines in src/; nothing in them is called.
namespace UnityEngine.SceneManagement { internal static class SceneManager { } }
namespace UnityEngine.Analytics { internal static class Analytics { } }
