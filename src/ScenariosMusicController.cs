/*
 * Plays a shuffled list of clips one after another on a single source, fading it toward volume
 * while status is true and toward silence once FadeOut clears it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

public class ScenariosMusicController : MonoBehaviour
{
    private void Start()
    {
        RandomizeList();
        musicSource.clip = tracks[0];
        // The source starts silent and Update fades it in; with volume 0.9 and fadeSpeed 3 that
        // takes about 0.3 seconds.
        musicSource.volume = 0f;
        // Looping is off so that the end of each clip is seen in Update and the next one in the
        // list is played.
        musicSource.loop = false;
        musicSource.Play();
    }

    private void Update()
    {
        float target = status ? volume : 0f;
        musicSource.volume = Mathf.MoveTowards(musicSource.volume, target, CachedData.deltaTime * fadeSpeed);
        if (!musicSource.isPlaying)
        {
            // Wraps to the first clip after the last.
            currentTrack = (currentTrack + 1) % tracks.Count;
            musicSource.clip = tracks[currentTrack];
            musicSource.Play();
        }
    }

    public void FadeOut()
    {
        status = false;
        fadeSpeed = 2f;
    }

    private void RandomizeList()
    {
        for (int i = 0; i < tracks.Count; i++)
        {
            int index = UnityEngine.Random.Range(0, tracks.Count);
            AudioClip temp = tracks[i];
            tracks[i] = tracks[index];
            tracks[index] = temp;
        }
    }

    public AudioSource musicSource;

    public bool status = true;

    public float volume = 0.9f;

    public float fadeSpeed = 3f;

    public List<AudioClip> tracks;

    private int currentTrack;
}
