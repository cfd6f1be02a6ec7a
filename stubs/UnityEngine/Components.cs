// Stand-in for Unity's built-in components (physics bodies and collisions, renderers, particles,
// audio) and UnityEngine.UI. Not Unity: plain holders of the values the game's scripts set; no
// physics, rendering or sound. The host delivers collisions.
namespace UnityEngine
{
    public enum RigidbodyType2D { Dynamic, Kinematic, Static }
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public RigidbodyType2D bodyType;
        public float mass = 1;
    }
    public class Collider2D : Component { }
    public class Collision2D
    {
        public GameObject gameObject { get; }
        public Collision2D(GameObject other) => gameObject = other;
    }

    public class SpriteRenderer : Component
    {
        public int sortingLayerID;
        public Color color = Color.white;
    }
    public class LineRenderer : Component
    {
        public string sortingLayerName;
    }
    public class TrailRenderer : Component
    {
        public void Clear() { }
    }
    public class ParticleSystem : Component
    {
        public bool isPlaying;
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }
    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool loop, mute, isPlaying;
        public void Play() => isPlaying = true;
        public void PlayOneShot(AudioClip clip) { }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
        public Color color = Color.white;
    }
    public class Image : Component
    {
        public Sprite sprite;
    }
    public class Button : Component
    {
        public bool interactable = true;
        public Image image => GetComponent<Image>();
    }
    public class InputField : Component
    {
        public string text = "";
    }
}

namespace UnityEngine.EventSystems
{
    // Named by a script's using directive only.
    public class EventSystem : Component { }
}
