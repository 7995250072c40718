/*
 * Plays looping ambient sounds that are shared by clip. RegisterAmbientClip gives each caller its
 * own handle and makes one looping AudioSource for each distinct non-null clip. StartPlaying and
 * StopPlaying set a handle's flag, then Refresh plays that clip's source while at least one handle
 * for the clip is playing.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the parts' looping ambient sounds. Every registration of a clip gets its own handle, and
/// the clip's one looping source plays while any of its handles is playing. A null clip gives a
/// handle that plays nothing.
/// </summary>
public class AmbientSounds : MonoBehaviour
{
    public class AmbientAudioHandle
    {
        public AudioClip clip;
        public bool playing;
    }

    /// <summary>
    /// Only the first instance to wake becomes the shared instance, and it clears this field only
    /// when it is destroyed.
    /// </summary>
    private static AmbientSounds s_instance;

    private Dictionary<AudioClip, AudioSource> m_sources = new Dictionary<AudioClip, AudioSource>();
    private List<AmbientAudioHandle> m_handles = new List<AmbientAudioHandle>();

    public static AmbientSounds GetInstance()
    {
        return s_instance;
    }

    internal void Awake()
    {
        if (s_instance == null)
        {
            s_instance = this;
        }
    }

    internal void OnDestroy()
    {
        if (this == s_instance)
        {
            s_instance = null;
        }
    }

    public AmbientAudioHandle RegisterAmbientClip(AudioClip clip)
    {
        AmbientAudioHandle handle = new AmbientAudioHandle();
        handle.clip = clip;
        m_handles.Add(handle);
        if (clip != null && !m_sources.ContainsKey(clip))
        {
            AudioSource source = gameObject.AddComponent<AudioSource>();
            // The source goes to the first mixer group whose path matches FX.
            source.outputAudioMixerGroup = ApplicationState.GetAudioMixer().FindMatchingGroups("FX")[0];
            source.clip = clip;
            source.loop = true;
            source.playOnAwake = false;
            m_sources[clip] = source;
        }
        return handle;
    }

    public void StartPlaying(AmbientAudioHandle handle)
    {
        handle.playing = true;
        Refresh(handle.clip);
    }

    public void StopPlaying(AmbientAudioHandle handle)
    {
        handle.playing = false;
        Refresh(handle.clip);
    }

    private void Refresh(AudioClip clip)
    {
        // Handles registered with a null clip have no source, so starting or stopping them does
        // nothing.
        if (clip == null)
        {
            return;
        }
        AudioSource source = m_sources[clip];
        // Every handle is checked. If two handles share a clip and one stops, the source keeps
        // playing because the other is still playing.
        bool shouldPlay = m_handles.Exists(h => h.clip == clip && h.playing);
        if (shouldPlay && !source.isPlaying)
        {
            source.Play();
        }
        else if (!shouldPlay && source.isPlaying)
        {
            source.Stop();
        }
    }
}
