// Stand-in for Unity's engine (UnityEngine): looks and sound. Nothing is drawn or heard; these
// keep the values the game sets. It is not Unity's code; see README.md.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object { }

    public class Sprite : Object { }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        public Color color = Color.white;
        public Texture mainTexture;
        public Vector2 mainTextureOffset;

        public Material() { }
        public Material(Material source)
        {
            name = source.name;
            color = source.color;
            mainTexture = source.mainTexture;
            mainTextureOffset = source.mainTextureOffset;
            floats = new Dictionary<string, float>(source.floats);
        }

        public void SetFloat(string name, float value) => floats[name] = value;
        public float GetFloat(string name) => floats.TryGetValue(name, out float v) ? v : 0f;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material shared;
        bool own;

        public Material sharedMaterial { get => shared; set { shared = value; own = false; } }

        /// <summary>As in Unity, the first read gives this renderer its own copy of the material.</summary>
        public Material material
        {
            get
            {
                if (!own) shared = shared == null ? new Material() : new Material(shared);
                own = true;
                return shared;
            }
            set { shared = value; own = true; }
        }

        internal override void AfterCopy() => own = false;
    }

    public class TrailRenderer : Renderer { }

    public class ParticleSystem : Component
    {
        public int particleCount { get; private set; }

        /// <summary>
        /// Only adds to a count that never falls, unlike Unity, where particles expire.
        /// </summary>
        public void Emit(int count) => particleCount += count;
    }

    public class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
            => new AudioClip { name = name, length = (float)lengthSamples / frequency };
    }

    public enum FFTWindow { Rectangular, Triangle, Hamming, Hanning, Blackman, BlackmanHarris }

    /// <summary>Plays in game time: playing until the clip's length has passed.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        float endsAt = -1f;

        public bool isPlaying => enabled && clip != null && Time.time < endsAt;

        public void Play() => endsAt = Time.time + (clip != null ? clip.length : 0f);
        public void Stop() => endsAt = -1f;

        /// <summary>There is no sound device, so the spectrum is all zeros.</summary>
        public void GetSpectrumData(float[] samples, int channel, FFTWindow window) => System.Array.Clear(samples, 0, samples.Length);

        /// <summary>A temporary object that plays the clip and is removed when it ends.</summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            var go = new GameObject("One shot audio");
            go.transform.position = position;
            AudioSource source = go.AddComponent<AudioSource>();
            source.clip = clip;
            source.Play();
            Object.Destroy(go, clip != null ? clip.length : 0f);
        }
    }

    public class AudioListener : Behaviour
    {
        /// <summary>
        /// Only stored: isPlaying ignores it, whereas Unity pauses playback while it is true.
        /// </summary>
        public static bool pause;
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha = 1f;
        public bool blocksRaycasts = true;
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class AnimationState
    {
        public string name;
        public float length;
    }

    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        /// <summary>
        /// An unknown name gets a new state of length 0 here; Unity gives null.
        /// </summary>
        public AnimationState this[string name]
            => states.TryGetValue(name, out AnimationState s) ? s : states[name] = new AnimationState { name = name };

        /// <summary>
        /// Always true and plays nothing; Unity gives false when no such clip exists.
        /// </summary>
        public bool Play(string animation) => true;
    }
}
