// Stand-in for the Unity engine (not Unity's code): assets and the components the game's scripts
// use. Audio, animation, particles and lights only keep their state for the start to show; there
// is no sound or picture.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        bool playing, paused;
        public AudioClip clip;
        public float volume = 1f;
        /// <summary>The clip of the last PlayOneShot, for the start to show.</summary>
        public AudioClip lastOneShot;

        // False while paused or disabled, as in Unity.
        public bool isPlaying { get { return playing && !paused && enabled; } }
        public void Play() { playing = true; paused = false; }
        public void Pause() { paused = true; }
        public void UnPause() { paused = false; }
        public void Stop() { playing = paused = false; }
        public void PlayOneShot(AudioClip shot) { lastOneShot = shot; }
    }

    public class Animation : Behaviour
    {
        /// <summary>The clip playing now, or null.</summary>
        public string playing;
        public void Play(string clipName) { playing = clipName; }
        public void Stop(string clipName) { if (playing == clipName) playing = null; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public bool isStopped { get { return !isPlaying; } }
        public bool enableEmission { get; set; } = true;
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Material
    {
        public Vector2 offset;
        public void SetTextureOffset(string propertyName, Vector2 value) { offset = value; }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; } = new Material();
        // No camera culls here: a renderer is seen while it is enabled on an active object.
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
    }

    public class SpriteRenderer : Renderer
    {
        public Color color = Color.white;
    }

    public class MeshRenderer : Renderer { }

    public class Light : Behaviour
    {
        public Color color = Color.white;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger;

        internal Rigidbody Body()
        {
            for (var t = transform; !(t is null); t = t.parent)
            {
                var body = t.gameObject.GetComponent<Rigidbody>();
                if (body != null) return body;
            }
            return null;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);

        internal bool Overlaps(BoxCollider other)
        {
            Vector3 a = transform.position + center, b = other.transform.position + other.center;
            return System.Math.Abs(a.x - b.x) * 2 < size.x + other.size.x
                && System.Math.Abs(a.y - b.y) * 2 < size.y + other.size.y
                && System.Math.Abs(a.z - b.z) * 2 < size.z + other.size.z;
        }
    }
}
