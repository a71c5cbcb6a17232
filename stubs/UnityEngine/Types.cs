// Stand-in for the Unity engine (not Unity's code): value types, time, input, the application and
// saved preferences, as the game's scripts call them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static float Distance(Vector3 a, Vector3 b)
        {
            var d = a - b;
            return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }
        public override string ToString() { return "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ", " + z.ToString("0.00") + ")"; }
    }

    /// <summary>A rotation, kept as Euler angles.</summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color white { get { return new Color(1, 1, 1, 1); } }
        public static Color black { get { return new Color(0, 0, 0, 1); } }
        public static Color green { get { return new Color(0, 1, 0, 1); } }
        public static Color red { get { return new Color(1, 0, 0, 1); } }
        public static Color yellow { get { return new Color(1, 0.92156863f, 0.015686275f, 1); } }
        public static Color blue { get { return new Color(0, 0, 1, 1); } }
        public static Color cyan { get { return new Color(0, 1, 1, 1); } }
        public static Color magenta { get { return new Color(1, 0, 1, 1); } }
        public static Color grey { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }
        public static Color clear { get { return new Color(0, 0, 0, 0); } }

        public static Color Lerp(Color a, Color b, float t)
        {
            t = Math.Max(0f, Math.Min(1f, t));
            return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        }

        // Equal when the difference is shorter than 1e-5, as in Unity.
        public static bool operator ==(Color x, Color y)
        {
            float dr = x.r - y.r, dg = x.g - y.g, db = x.b - y.b, da = x.a - y.a;
            return dr * dr + dg * dg + db * db + da * da < 1e-10f;
        }
        public static bool operator !=(Color x, Color y) { return !(x == y); }
        public override bool Equals(object other) { return other is Color c && this == c; }
        public override int GetHashCode() { return 0; }
        public override string ToString() { return "RGBA(" + r.ToString("0.00") + ", " + g.ToString("0.00") + ", " + b.ToString("0.00") + ", " + a.ToString("0.00") + ")"; }
    }

    public static class Time
    {
        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        public static float fixedTime { get; private set; }
        public static float timeScale { get; set; } = 1f;

        internal static void Reset() { deltaTime = time = fixedTime = 0f; timeScale = 1f; }
        internal static void Advance()
        {
            deltaTime = Engine.FrameStep * timeScale;
            time += deltaTime;
            // fixedTime grows by each frame's deltaTime, so it stays equal to time, where Unity's
            // fixedTime moves in fixedDeltaTime steps.
            fixedTime += deltaTime;
        }
    }

    public enum KeyCode { A, D, J, L, Escape, Alpha1 }

    public static class Input
    {
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        /// <summary>Presses a key for the next frame (the start's part).</summary>
        public static void Press(KeyCode key) { pressed.Add(key); }
        internal static void Clear() { pressed.Clear(); }
        public static bool GetKeyDown(KeyCode key) { return pressed.Contains(key); }
        /// <summary>
        /// True only on the frame after Press, like GetKeyDown, where Unity's GetKey stays true on
        /// every frame the key is held.
        /// </summary>
        public static bool GetKey(KeyCode key) { return pressed.Contains(key); }
    }

    public static class Random
    {
        // Seeded at boot, so the same input replays the same game.
        static System.Random source = new System.Random(1);
        internal static void Reset() { source = new System.Random(1); }
        public static int Range(int min, int max) { return source.Next(min, max); }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Print("log: " + message); }
    }

    public sealed class AsyncOperation
    {
        internal string scene;
        public bool allowSceneActivation { get; set; } = true;
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Application
    {
        public static string loadedLevelName { get { return Engine.SceneName; } }
        public static void LoadLevel(string name) { Engine.LoadLevel(name); }
        public static AsyncOperation LoadLevelAsync(string name) { return Engine.LoadLevelAsync(name); }
        public static void Quit() { Engine.Quit(); }
        public static void OpenURL(string url) { Engine.Print("browser opens " + url); }
    }

    /// <summary>
    /// Ints by key, read from a plain file when first used and written on quit. The file is
    /// PLAYERPREFS_FILE when set, else playerprefs in ~/.local/share/four-lanes.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;

        public static string FilePath { get; set; } = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "four-lanes", "playerprefs");

        static Dictionary<string, int> Values()
        {
            if (values != null) return values;
            values = new Dictionary<string, int>();
            if (File.Exists(FilePath))
                foreach (var line in File.ReadAllLines(FilePath))
                {
                    int cut = line.LastIndexOf('=');
                    if (cut > 0 && int.TryParse(line.Substring(cut + 1), out var v)) values[line.Substring(0, cut)] = v;
                }
            return values;
        }

        public static int GetInt(string key) { return key != null && Values().TryGetValue(key, out var v) ? v : 0; }
        public static void SetInt(string key, int value) { Values()[key] = value; }

        internal static void Forget() { values = null; }
        internal static void Write()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            File.WriteAllLines(FilePath, Values().Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class QualitySettings
    {
        /// <summary>
        /// The level is ignored; Unity switches to that quality level.
        /// </summary>
        public static void SetQualityLevel(int level) { }
    }

    public enum FullScreenMovieControlMode { Hidden }

    public static class Handheld
    {
        public static void PlayFullScreenMovie(string path, Color background, FullScreenMovieControlMode mode)
        {
            // Only a line is printed and the call returns at once, where Unity pauses the game
            // while the movie plays on a handheld device.
            Engine.Print("movie plays " + path);
        }
    }

    public struct RaycastHit { }
}
