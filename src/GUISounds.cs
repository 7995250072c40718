/*
 * Plays sounds for the scene. The first instance to wake becomes the static instance, and every
 * clip goes through its one AudioSource with PlayOneShot, so sounds overlap rather than cut each
 * other off. Placing a part picks that part's own clip by internal name and otherwise uses the
 * general one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the interface and game sound effects.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class GUISounds : MonoBehaviour
{
    [Serializable]
    public class PartPlacedSound
    {
        public string partInternalName;
        public AudioClip clip;
    }

    private static GUISounds s_instance;

    public AudioClip partPlaced;
    /// <summary>
    /// Parts with a placing sound of their own.
    /// </summary>
    public List<PartPlacedSound> partPlacedSounds = new List<PartPlacedSound>();
    public AudioClip partCantBePlaced;
    public AudioClip stopPlacingMachine;
    public AudioClip partRotated;
    public AudioClip partConnected;
    public AudioClip propertiesWindowIn;
    public AudioClip propertiesWindowOut;
    public AudioClip warning;
    public AudioClip reputationLoss;
    public AudioClip fireAlarm;
    public AudioClip infestationAlarm;
    public AudioClip breakdownAlarm;
    public AudioClip orderAboutToExpire;

    private AudioSource m_audioSource;

    public static GUISounds GetInstance()
    {
        return s_instance;
    }

    internal void Awake()
    {
        // A later copy still gets its own AudioSource, but GetInstance never returns it.
        if (s_instance == null)
        {
            s_instance = this;
        }
        m_audioSource = GetComponent<AudioSource>();
    }

    internal void OnDestroy()
    {
        // Only the registered instance clears the static, so destroying a later copy leaves it
        // set. After this, GetInstance returns null until another copy wakes.
        if (this == s_instance)
        {
            s_instance = null;
        }
    }

    public void PlaySound(AudioClip clip)
    {
        m_audioSource.PlayOneShot(clip);
    }

    public void PlayPartPlacedSound(string partInternalName)
    {
        // Find returns the first matching entry, so a name listed twice uses the earlier clip. An
        // unlisted name falls back to partPlaced.
        PartPlacedSound sound = partPlacedSounds.Find(s => s.partInternalName == partInternalName);
        PlaySound(sound != null ? sound.clip : partPlaced);
    }
}
