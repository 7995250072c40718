/*
 * Plays the level's background music by running paired main and radio tracks side by side and
 * crossfading between them by game state, with jingle intros and loops for success, failure and
 * rush hour. Start shuffles both track arrays in step, may put an environment track first, and
 * starts the main source audible and the radio source silent. Each frame Update moves every
 * playing source toward its target volume for the current status, and advances both sources to the
 * next pair when the main one ends. Update also switches into and out of rush hour from the
 * kitchen and order queue. In test-site mode all of this is handed to a TestSiteMusicController
 * instead.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

public class MusicController : MonoBehaviour
{
    private void Start()
    {
        // The early return means the main and radio sources are never started in test-site mode,
        // so Update must take the same branch for that whole session.
        if (ApplicationState.testSiteMode)
        {
            testSiteMusicController.Initialize(volume);
            return;
        }
        // Shuffling happens before the environment check so that an override track, if added,
        // stays at index 0 and plays first.
        RandomizeList();
        CheckEnvironmentSpecificMusicTrack();
        // currentTrack is still 0 here, matching the clip assigned.
        mainMusicSource.clip = musicTracks[0];
        mainMusicSource.volume = volume;
        mainMusicSource.Play();
        radioMusicSource.clip = radioMusicTracks[0];
        // The radio track plays from the start at zero volume so that it stays in sync with the
        // main track and can be faded up in SimMode.
        radioMusicSource.volume = 0f;
        radioMusicSource.Play();
    }

    private void Update()
    {
        if (ApplicationState.testSiteMode)
        {
            if (status == MusicControllerStatus.BuildMode)
            {
                testSiteMusicController.Resume();
                return;
            }
            testSiteMusicController.Stop();
            return;
        }
        else
        {
            // Each target is volume for its own state and 0 otherwise, so changing status
            // crossfades between sources instead of cutting.
            float mainTargetVolume = (status == MusicControllerStatus.BuildMode) ? volume : 0f;
            float radioTargetVolume = (status == MusicControllerStatus.SimMode) ? volume : 0f;
            float loopTargetVolume = (status == MusicControllerStatus.Failure || status == MusicControllerStatus.Success || status == MusicControllerStatus.RushHour) ? volume : 0f;
            if (mainMusicSource.isPlaying)
            {
                // The step is CachedData.unscaledDeltaTime * fadeSpeed; with volume 0.6 and
                // fadeSpeed 1, a full fade out takes about 0.6 seconds of that time.
                mainMusicSource.volume = Mathf.MoveTowards(mainMusicSource.volume, mainTargetVolume, CachedData.unscaledDeltaTime * fadeSpeed);
            }
            if (radioMusicSource.isPlaying)
            {
                radioMusicSource.volume = Mathf.MoveTowards(radioMusicSource.volume, radioTargetVolume, CachedData.unscaledDeltaTime * fadeSpeed);
            }
            if (loopMusicSource.isPlaying)
            {
                loopMusicSource.volume = Mathf.MoveTowards(loopMusicSource.volume, loopTargetVolume, CachedData.unscaledDeltaTime * fadeSpeed);
            }
            // A spatialBlend of 1 makes the jingle sources fully 3D during rush hour; 0 makes them
            // plain 2D.
            if (status == MusicControllerStatus.RushHour)
            {
                introMusicSource.spatialBlend = 1f;
                loopMusicSource.spatialBlend = 1f;
            }
            else
            {
                introMusicSource.spatialBlend = 0f;
                loopMusicSource.spatialBlend = 0f;
            }
            // The main source keeps playing even while muted, so its ending is what advances both
            // playlists in every state.
            if (!mainMusicSource.isPlaying)
            {
                MoveToNextTrack();
            }
            Initializer initializer = Initializer.GetInstance();
            // Entering rush hour is only possible from SimMode while the sim runs; returning
            // before the exit check avoids acting on both in one frame.
            if (status == MusicControllerStatus.SimMode && initializer.kitchen.IsSimRunning() && initializer.orderQueue.IsRushHourActive())
            {
                SwitchToRushHourMode();
                return;
            }
            if (status == MusicControllerStatus.RushHour && !initializer.orderQueue.IsRushHourActive())
            {
                SwitchToSimMode();
                // The stinger plays on the intro source when rush hour ends, after the status has
                // gone back to SimMode.
                introMusicSource.PlayOneShot(rushHourSfx);
                return;
            }
            return;
        }
    }

    private void MoveToNextTrack()
    {
        // Wraps back to 0 after the last track; radioMusicTracks must have at least as many clips
        // as musicTracks because the same index is used.
        currentTrack = (currentTrack + 1) % musicTracks.Length;
        mainMusicSource.clip = musicTracks[currentTrack];
        mainMusicSource.Play();
        radioMusicSource.clip = radioMusicTracks[currentTrack];
        radioMusicSource.Play();
    }

    /// <summary>
    /// Same advance as MoveToNextTrack, but both sources start after the given delay in seconds.
    /// </summary>
    private void MoveToNextTrackDelayed(float delay)
    {
        currentTrack = (currentTrack + 1) % musicTracks.Length;
        mainMusicSource.clip = musicTracks[currentTrack];
        mainMusicSource.PlayDelayed(delay);
        radioMusicSource.clip = radioMusicTracks[currentTrack];
        radioMusicSource.PlayDelayed(delay);
    }

    private void CheckEnvironmentSpecificMusicTrack()
    {
        string sceneName = Initializer.GetInstance().levelManager.GetLevel().environment.sceneName;
        foreach (MusicControllerEnvironmentOverride musicControllerEnvironmentOverride in environmentOverrides)
        {
            // Only the first override whose scene name matches exactly is used.
            if (string.CompareOrdinal(musicControllerEnvironmentOverride.environmentSceneName, sceneName) == 0)
            {
                // Both arrays grow by one with the override clip at index 0, so the main and radio
                // clips stay paired at every index.
                AudioClip[] extendedMusicTracks = new AudioClip[musicTracks.Length + 1];
                extendedMusicTracks[0] = musicControllerEnvironmentOverride.musicTrack;
                Array.Copy(musicTracks, 0, extendedMusicTracks, 1, musicTracks.Length);
                musicTracks = extendedMusicTracks;
                AudioClip[] extendedRadioTracks = new AudioClip[radioMusicTracks.Length + 1];
                extendedRadioTracks[0] = musicControllerEnvironmentOverride.radioMusicTrack;
                Array.Copy(radioMusicTracks, 0, extendedRadioTracks, 1, radioMusicTracks.Length);
                radioMusicTracks = extendedRadioTracks;
                return;
            }
        }
    }

    private void RandomizeList()
    {
        for (int i = 0; i < musicTracks.Length; i++)
        {
            // The same random index is used for both arrays, so each main clip keeps its radio
            // partner.
            int swapIndex = UnityEngine.Random.Range(0, musicTracks.Length);
            AudioClip audioClip = musicTracks[i];
            musicTracks[i] = musicTracks[swapIndex];
            musicTracks[swapIndex] = audioClip;
            audioClip = radioMusicTracks[i];
            radioMusicTracks[i] = radioMusicTracks[swapIndex];
            radioMusicTracks[swapIndex] = audioClip;
        }
    }

    public void SwitchToSimMode()
    {
        status = MusicControllerStatus.SimMode;
    }

    public void SwitchToBuildMode(bool playDelayed)
    {
        status = MusicControllerStatus.BuildMode;
        if (playDelayed)
        {
            // Stopping first lets the next pair start fresh after 0.5 seconds instead of resuming
            // the current clip.
            mainMusicSource.Stop();
            radioMusicSource.Stop();
            MoveToNextTrackDelayed(0.5f);
        }
    }

    public void SwitchToFailureMode()
    {
        status = MusicControllerStatus.Failure;
        introMusicSource.volume = volume;
        introMusicSource.clip = failureIntro;
        introMusicSource.PlayDelayed(0.25f);
        loopMusicSource.clip = failureLoop;
        loopMusicSource.volume = volume;
        // The loop is scheduled to start when the intro ends; with an intro 3 seconds long it
        // starts at 3.25 seconds.
        loopMusicSource.PlayDelayed(0.25f + failureIntro.length);
    }

    public void SwitchToSuccessMode()
    {
        status = MusicControllerStatus.Success;
        introMusicSource.volume = volume;
        introMusicSource.clip = successIntro;
        introMusicSource.PlayDelayed(0.25f);
        loopMusicSource.clip = successLoop;
        loopMusicSource.volume = volume;
        loopMusicSource.PlayDelayed(0.25f + successIntro.length);
    }

    public void SwitchToRushHourMode()
    {
        status = MusicControllerStatus.RushHour;
        introMusicSource.volume = volume;
        introMusicSource.clip = rushHourIntro;
        introMusicSource.PlayDelayed(0.75f);
        loopMusicSource.clip = rushHourLoop;
        loopMusicSource.volume = volume;
        loopMusicSource.PlayDelayed(0.75f + rushHourIntro.length);
        // The stinger plays at once over the intro, which waits 0.75 seconds.
        introMusicSource.PlayOneShot(rushHourSfx);
    }

    public void FadeOut()
    {
        // With volume at 0 every target in Update becomes 0, and the doubled fadeSpeed makes the
        // fade take half as long.
        volume = 0f;
        fadeSpeed = 2f;
        if (ApplicationState.testSiteMode)
        {
            testSiteMusicController.Stop();
        }
    }

    public AudioClip[] musicTracks;

    public AudioClip[] radioMusicTracks;

    public AudioSource mainMusicSource;

    public AudioSource radioMusicSource;

    public AudioSource introMusicSource;

    public AudioSource loopMusicSource;

    public float volume = 0.6f;

    public float fadeSpeed = 1f;

    public TestSiteMusicController testSiteMusicController;

    public List<MusicControllerEnvironmentOverride> environmentOverrides;

    public AudioClip successIntro;

    public AudioClip successLoop;

    public AudioClip failureIntro;

    public AudioClip failureLoop;

    public AudioClip rushHourIntro;

    public AudioClip rushHourLoop;

    public AudioClip rushHourSfx;

    private MusicControllerStatus status;

    private int currentTrack;
}
