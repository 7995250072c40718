// Stand-in for the Unity engine: audio (AudioClip, AudioSource with its own clock, AudioLowPassFilter,
// and UnityEngine.Audio's AudioMixer/AudioMixerGroup). A clip that starts sounding prints "sound: <name>".
using System;
using System.Collections.Generic;
using UnityEngine.Audio;

namespace UnityEngine
{
    public enum AudioRolloffMode { Logarithmic, Linear, Custom }

    public sealed class AudioClip : Object
    {
        [SerializeField] float m_Length;

        internal AudioClip(string name, float length)
        {
            m_Name = name;
            m_Length = length;
        }

        public float length => m_Length;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            if (frequency <= 0) throw new ArgumentException("frequency must be positive");
            return new AudioClip(name, lengthSamples / (float)frequency);
        }
    }

    public sealed class AudioSource : Behaviour
    {
        const double Eps = 1e-6;

        [SerializeField] AudioClip m_Clip;
        [SerializeField] float m_Volume = 1f;
        [SerializeField] float m_Pitch = 1f;
        [SerializeField] bool m_Loop;
        [SerializeField] bool m_PlayOnAwake = true;
        [SerializeField] bool m_Mute;
        /// <summary>
        /// Spatial settings and the output group are only stored in this stub: nothing attenuates,
        /// filters or routes sound as Unity's audio engine does.
        /// </summary>
        [SerializeField] float m_SpatialBlend;
        [SerializeField] AudioRolloffMode m_RolloffMode;
        [SerializeField] float m_MinDistance = 1f;
        [SerializeField] float m_MaxDistance = 500f;
        [SerializeField] AudioMixerGroup m_Output;

        bool m_Playing, m_Paused;
        double m_Delay, m_Time;
        readonly List<double> m_OneShots = new List<double>();   // time left of each one-shot

        public AudioClip clip
        {
            get => m_Clip;
            set
            {
                // Changing the clip stops what was playing.
                if (ReferenceEquals(value, m_Clip)) return;
                m_Playing = false;
                m_Delay = 0;
                m_Time = 0;
                m_Clip = value;
            }
        }

        public float volume { get => m_Volume; set => m_Volume = Mathf.Clamp01(value); }
        public float pitch { get => m_Pitch; set => m_Pitch = Mathf.Clamp(value, -3f, 3f); }
        public bool loop { get => m_Loop; set => m_Loop = value; }
        public bool playOnAwake { get => m_PlayOnAwake; set => m_PlayOnAwake = value; }
        public bool mute { get => m_Mute; set => m_Mute = value; }
        public float spatialBlend { get => m_SpatialBlend; set => m_SpatialBlend = Mathf.Clamp01(value); }
        public AudioRolloffMode rolloffMode { get => m_RolloffMode; set => m_RolloffMode = value; }
        public float minDistance { get => m_MinDistance; set => m_MinDistance = Math.Max(0f, value); }
        public float maxDistance { get => m_MaxDistance; set => m_MaxDistance = Math.Max(0f, value); }
        public AudioMixerGroup outputAudioMixerGroup { get => m_Output; set => m_Output = value; }

        // Playback position of the main clip, in seconds.
        public float time
        {
            get => (float)m_Time;
            set => m_Time = Math.Clamp(value, 0f, m_Clip == null ? 0f : m_Clip.length);
        }

        // A source scheduled with PlayDelayed reports playing during the delay, as Unity does.
        public bool isPlaying => !m_Paused && (m_Playing || m_OneShots.Count > 0);

        bool CanPlay()
        {
            if (isActiveAndEnabled) return true;
            Debug.LogWarning("Can not play a disabled audio source");
            return false;
        }

        public void Play()
        {
            if (m_Clip == null || !CanPlay()) return;
            m_Playing = true;
            m_Paused = false;
            m_Delay = 0;
            m_Time = 0;
            Announce(m_Clip);
        }

        public void PlayDelayed(float delay)
        {
            if (delay <= 0f) { Play(); return; }
            if (m_Clip == null || !CanPlay()) return;
            m_Playing = true;
            m_Paused = false;
            m_Delay = delay;
            m_Time = 0;
        }

        // Plays over whatever is playing, without changing clip.
        public void PlayOneShot(AudioClip clip) => PlayOneShot(clip, 1f);

        /// <summary>
        /// The volume scale is ignored here, and each one-shot lasts exactly its clip length.
        /// </summary>
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            if (clip == null || !CanPlay()) return;
            m_OneShots.Add(clip.length);
            Announce(clip);
        }

        public void Stop()
        {
            m_Playing = false;
            m_Paused = false;
            m_Delay = 0;
            m_Time = 0;
            m_OneShots.Clear();
        }

        public void Pause()
        {
            if (m_Playing || m_OneShots.Count > 0) m_Paused = true;
        }

        public void UnPause() => m_Paused = false;

        void Announce(AudioClip c)
        {
            if (!m_Mute) Console.WriteLine("sound: " + c.name);
        }

        internal override void HostOnEnable()
        {
            if (m_PlayOnAwake && m_Clip != null) Play();
        }

        internal override void HostOnDisable() => Stop();

        // The source's own clock, advanced once a frame in unscaled time.
        internal override void HostFrame(float dt)
        {
            if (m_Paused) return;
            for (int i = m_OneShots.Count - 1; i >= 0; i--)
            {
                m_OneShots[i] -= dt;
                if (m_OneShots[i] <= Eps) m_OneShots.RemoveAt(i);
            }
            if (!m_Playing) return;
            double step = dt;
            if (m_Delay > 0)
            {
                m_Delay -= step;
                if (m_Delay > Eps) return;
                step = Math.Max(0, -m_Delay);
                m_Delay = 0;
                if (m_Clip == null) { m_Playing = false; return; }
                Announce(m_Clip);
            }
            if (m_Clip == null) { m_Playing = false; return; }
            double len = m_Clip.length;
            // The clock advances by the frame time alone, so pitch has no effect on playback speed
            // or on when a clip ends in this stub, unlike Unity, where pitch changes the rate of
            // playback.
            m_Time += step;
            if (m_Time + Eps >= len)
            {
                if (m_Loop)
                {
                    if (len > 0) { while (m_Time + Eps >= len) m_Time -= len; if (m_Time < 0) m_Time = 0; }
                    else m_Time = 0;
                }
                else
                {
                    m_Playing = false;
                    m_Time = 0;
                }
            }
        }
    }

    public sealed class AudioLowPassFilter : Behaviour
    {
        [SerializeField] float m_CutoffFrequency = 5000f;
        public float cutoffFrequency { get => m_CutoffFrequency; set => m_CutoffFrequency = Mathf.Clamp(value, 10f, 22000f); }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly List<AudioMixerGroup> m_Groups = new List<AudioMixerGroup>();

        // Stand-in constructor: group paths such as "Master", "Master/Music", "Master/FX".
        public AudioMixer(string name, params string[] groupPaths)
        {
            m_Name = name;
            if (groupPaths != null)
                foreach (var p in groupPaths) m_Groups.Add(new AudioMixerGroup(this, p));
        }

        // Groups whose path contains subPath (case-insensitive), in order.
        public AudioMixerGroup[] FindMatchingGroups(string subPath)
        {
            var list = new List<AudioMixerGroup>();
            foreach (var g in m_Groups)
                if (string.IsNullOrEmpty(subPath) || g.m_Path.IndexOf(subPath, StringComparison.OrdinalIgnoreCase) >= 0) list.Add(g);
            return list.ToArray();
        }
    }

    public class AudioMixerGroup : Object
    {
        internal readonly string m_Path;
        readonly AudioMixer m_Mixer;

        internal AudioMixerGroup(AudioMixer mixer, string path)
        {
            m_Mixer = mixer;
            m_Path = path ?? "";
            int slash = m_Path.LastIndexOf('/');
            m_Name = slash < 0 ? m_Path : m_Path.Substring(slash + 1);
        }

        public AudioMixer audioMixer => m_Mixer;
    }
}
