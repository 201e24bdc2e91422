// Stand-in for Unity's built-in components and assets (namespace UnityEngine): what src/ sets on
// renderers, colliders, lights, cameras, audio and terrain is kept as state; nothing is drawn or
// played, which is the renderer's and the sound device's work.

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
    }

    public class Animator : Behaviour
    {
    }

    public enum LightShadows { None, Hard, Soft }

    public class Light : Behaviour
    {
        public LightShadows shadows;
    }

    public class Camera : Behaviour
    {
        /// <summary>The camera of the first active object tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                GameObject tagged = GameObject.FindGameObjectWithTag("MainCamera");
                return tagged == null ? null : tagged.GetComponent<Camera>();
            }
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool mute;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class AudioListener : Behaviour
    {
    }

    public class Terrain : Behaviour
    {
        public bool drawTreesAndFoliage = true;
        public bool drawHeightmap = true;
    }
}
