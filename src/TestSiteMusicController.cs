/*
 * Test-site music in which every clip loops on its own AudioSource, all playing together, each
 * starting after a random delay. Volume is faded as a group toward the set volume or toward
 * silence, as chosen by Resume and Stop.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TestSiteMusicController : MonoBehaviour
{
    public void Initialize(float volume)
    {
        // Each call builds a new list and adds new AudioSource components.
        audioSources = new List<AudioSource>();
        this.volume = volume;
        foreach (AudioClip audioClip in tracks)
        {
            AudioSource audioSource = gameObject.AddComponent<AudioSource>();
            // Each source goes to the first mixer group matching "Music".
            audioSource.outputAudioMixerGroup = ApplicationState.GetAudioMixer().FindMatchingGroups("Music")[0];
            audioSource.clip = audioClip;
            audioSource.loop = true;
            audioSource.volume = volume;
            audioSource.spatialBlend = 0f;
            // Random start delays of 1 to 10 seconds stagger the layers.
            audioSource.PlayDelayed(UnityEngine.Random.Range(1f, 10f));
            audioSources.Add(audioSource);
        }
    }

    private void Update()
    {
        // audioSources stays null until Initialize is called, so fading does nothing before then.
        if (audioSources == null)
        {
            return;
        }
        foreach (AudioSource audioSource in audioSources)
        {
            float target = status ? volume : 0f;
            audioSource.volume = Mathf.MoveTowards(audioSource.volume, target, CachedData.deltaTime * fadeSpeed);
        }
    }

    public void Stop()
    {
        status = false;
        fadeSpeed = 2f;
    }

    public void Resume()
    {
        status = true;
        fadeSpeed = 1f;
    }

    public AudioClip[] tracks;

    private List<AudioSource> audioSources;

    public float volume;

    private float fadeSpeed = 1f;

    private bool status = true;
}
