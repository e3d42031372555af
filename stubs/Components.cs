// Stand-in for the Unity engine's components: the state that the game's scripts set and read,
// with nothing drawn, animated or played. Not the engine itself. See README.
namespace UnityEngine
{
    public class SpriteRenderer : Behaviour
    {
        public Color color = Color.white;
        public Sprite sprite;
        public bool flipX;
        public int sortingOrder;
    }

    public class Sprite : Object
    {
    }

    public class Animator : Behaviour
    {
        public string state;

        public void Play(string stateName) => state = stateName;
    }

    public class Collider : Behaviour
    {
    }

    public class BoxCollider : Collider
    {
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;

        public void PlayOneShot(AudioClip clip) => isPlaying = true;
    }

    public class AudioClip : Object
    {
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        float fill;

        public Color color = Color.white;

        // A blank bar starts empty.
        public float fillAmount { get => fill; set => fill = System.Math.Clamp(value, 0f, 1f); }
    }

    public class Text : Behaviour
    {
        public string text = "";
    }
}
