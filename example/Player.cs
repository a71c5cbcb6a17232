// The start's part of the engine: player input and what the screen shows. Taps press buttons,
// lane presses reach the pads' Toque as their touch events do, keys last one frame, and waiting
// runs the game at 60 frames a second.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
    public static void Boot()
    {
        // Scene builders are registered before Engine.Boot is given the name Intro, which is one
        // of the names Register adds.
        Scenes.Register();
        Engine.Boot("Intro");
    }

    static GameObject Active(string name)
    {
        // Returns the first match in Engine.Objects order, or null when no active object has the
        // name. Inactive objects with the same name are skipped, so a control under an inactive
        // parent cannot be used until a script activates that parent.
        return Engine.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
    }

    /// <summary>Presses the active button NAME; its handlers run if it is interactable.</summary>
    public static bool Tap(string name)
    {
        var button = Active(name)?.GetComponent<Button>();
        // A missing object, an object without a Button and a disabled Button component all give
        // the same message and false, and no click handler runs.
        if (button == null || !button.enabled) { Engine.Print("no button " + name + " on screen"); return false; }
        // A locked button (interactable false) gets its own message, and its handlers are not run.
        if (!button.interactable) { Engine.Print(name + " cannot be pressed now"); return false; }
        button.onClick.Invoke();
        return true;
    }

    static bool Pad(string name, Action<Toque> touch)
    {
        // The Toque handler is called directly on the pad's component, with no collider or raycast
        // test first.
        var pad = Active(name)?.GetComponent<Toque>();
        if (pad == null) { Engine.Print("no lane pad " + name + " on screen"); return false; }
        touch(pad);
        return true;
    }

    public static bool Down(string pad) { return Pad(pad, t => t.OnTouchDown()); }
    public static bool Up(string pad) { return Pad(pad, t => t.OnTouchUp()); }
    public static bool Exit(string pad) { return Pad(pad, t => t.OnTouchExit()); }

    public static void Key(KeyCode key)
    {
        // Input.Press comes first so that the single Engine.Frame after it is the frame in which
        // scripts can read the key.
        Input.Press(key);
        Engine.Frame();
    }

    public static void Wait(float seconds) { Engine.Run(seconds); }

    /// <summary>Runs one typed command; returns false once the game has quit.</summary>
    public static bool Command(string line)
    {
        // A split count of 2 keeps everything after the first word as one argument. For example,
        // "tap Play" gives tap and Play, and a blank line gives no words at all.
        var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        // Blank lines and lines whose first word starts with # do nothing, but they still report
        // whether the game has already quit.
        if (words.Length == 0 || words[0].StartsWith("#")) return !Engine.HasQuit;
        string arg = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "tap": Tap(arg); break;
            case "down": Down(arg); break;
            case "up": Up(arg); break;
            case "exit": Exit(arg); break;
            case "key":
                // Enum.TryParse is case-sensitive here, so "key Escape" parses and "key escape"
                // does not. A plain number also parses, as that KeyCode value.
                if (Enum.TryParse(arg, out KeyCode key)) Key(key);
                else Engine.Print("unknown key " + arg);
                break;
            case "wait":
                // The invariant culture makes "0.5" mean half a second whatever the machine's
                // locale.
                if (float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out var s)) Wait(s);
                else Engine.Print("wait takes seconds");
                break;
            case "show": Engine.Print(Show()); break;
            default: Engine.Print("unknown command " + words[0]); break;
        }
        // This is checked after the command runs, so a button whose handler quits the game ends
        // the input loop at once.
        return !Engine.HasQuit;
    }

    static readonly Dictionary<string, Color> Named = new Dictionary<string, Color>
    {
        ["white"] = Color.white, ["black"] = Color.black, ["green"] = Color.green, ["red"] = Color.red,
        ["yellow"] = Color.yellow, ["blue"] = Color.blue, ["cyan"] = Color.cyan, ["magenta"] = Color.magenta,
        ["grey"] = Color.grey, ["clear"] = Color.clear,
    };

    /// <summary>
    /// Only colours that compare equal to a table entry get a name, and all others print through
    /// Color.ToString. When nothing matches, FirstOrDefault gives a default pair whose Key is null,
    /// which is what ?? catches.
    /// </summary>
    static string Describe(Color c) { return Named.FirstOrDefault(p => p.Value == c).Key ?? c.ToString(); }

    /// <summary>What the screen shows: each active object that shows something, and the audio.</summary>
    public static string Show()
    {
        var screen = new StringBuilder("screen " + Engine.SceneName);
        foreach (var go in Engine.Objects.Where(o => o.activeInHierarchy))
        {
            var parts = new List<string>();
            var text = go.GetComponent<Text>();
            if (text != null) parts.Add("\"" + text.text + "\"");
            var image = go.GetComponent<Image>();
            if (image != null)
            {
                if (image.sprite != null) parts.Add("sprite " + image.sprite.name);
                parts.Add(Describe(image.color));
                // Fill is listed only below 1, so a full image adds nothing and a fill of 0.5
                // prints as fill 0.50.
                if (image.fillAmount < 1) parts.Add("fill " + image.fillAmount.ToString("0.00", CultureInfo.InvariantCulture));
            }
            var button = go.GetComponent<Button>();
            if (button != null) parts.Add(button.interactable ? "can be pressed" : "locked");
            var slider = go.GetComponent<Slider>();
            if (slider != null) parts.Add("value " + slider.value.ToString("0.#", CultureInfo.InvariantCulture));
            var sprite = go.GetComponent<SpriteRenderer>();
            if (sprite != null && sprite.enabled) parts.Add("shown at " + go.transform.position + " " + Describe(sprite.color));
            var light = go.GetComponent<Light>();
            if (light != null && light.enabled) parts.Add("light " + Describe(light.color));
            if (go.GetComponent<ParticleSystem>()?.isPlaying == true) parts.Add("particles");
            var animation = go.GetComponent<Animation>();
            if (animation?.playing != null) parts.Add("animation " + animation.playing);
            var audio = go.GetComponent<AudioSource>();
            if (audio != null && audio.isPlaying) parts.Add("plays " + audio.clip?.name + " at volume " + audio.volume.ToString("0.#", CultureInfo.InvariantCulture));
            // The last one-shot sound is listed even when the source is not playing.
            if (audio?.lastOneShot != null) parts.Add("last sound " + audio.lastOneShot.name);
            // Objects that show none of these things are left out, so a scene with nothing to show
            // prints only its heading.
            if (parts.Count > 0) screen.Append("\n  " + go.name + ": " + string.Join(", ", parts));
        }
        return screen.ToString();
    }
}
