/*
 * Checks the music controller's clips, volumes and spatial blend across build mode, the
 * simulation, rush hour, failure, retry, the test site and leaving a level. It also checks the
 * environment sound's volume and low-pass filter. Console output is captured for the whole test,
 * so Heard can count the "sound: <clip>" lines that mark a clip starting. Seconds advances time in
 * 0.05 s frames, so every duration below is a whole number of those steps. StartSimulation builds
 * a level, presses the start action and asserts that the simulation is running before a test goes
 * on.
 */
using System;
using System.IO;
using Rewired;
using UnityEngine;
using Xunit;

/// <summary>
/// Listing IDisposable again makes the interface call reach this class's Dispose, which restores
/// the console before the base reset.
/// </summary>
public class MusicTests : GameTest, IDisposable
{
    private readonly StringWriter m_heard = new StringWriter();
    private readonly TextWriter m_console = Console.Out;

    public MusicTests()
    {
        // The base constructor has already run, so only output printed from here on is captured.
        Console.SetOut(m_heard);
    }

    public new void Dispose()
    {
        Console.SetOut(m_console);
        base.Dispose();
    }

    /// <summary>
    /// How many times the clip started sounding since the given point of the console output.
    /// </summary>
    private int Heard(string clip, int since = 0)
    {
        // Splitting on the whole line, newline included, matches only the exact clip name, so a
        // search for buildTrack does not count "sound: buildTrack1". Since is a character offset
        // into everything captured, so a length taken earlier limits the count to later lines.
        return m_heard.ToString().Substring(since).Split("sound: " + clip + Environment.NewLine).Length - 1;
    }

    private static string RadioOf(string track)
    {
        // Maps a main track name to its radio pair: "buildTrack1" becomes "radioTrack1" and
        // "dinerTrack" becomes "dinerRadioTrack".
        return track.StartsWith("build") ? track.Replace("build", "radio") : track.Replace("Track", "RadioTrack");
    }

    private static void Seconds(float seconds)
    {
        // Rounds to whole 0.05 s frames: 0.3 s is 6 frames and 0.75 s is 15.
        EngineHost.RunFrames((int)Math.Round(seconds / 0.05f), 0.05f);
        Assert.Empty(EngineHost.Exceptions);
    }

    private static LevelScene StartSimulation(string level)
    {
        LevelScene scene = LevelScene.Build(level);
        Frames(2);
        StandInDevices.PressButton(InputAction.InGame_WorldOrHUD.StartSimulation);
        Frames(1);
        Assert.True(scene.initializer.IsSimRunning());
        return scene;
    }

    [Fact]
    public void LevelMusicStartsOnTheOverrideTrackAndFadesBetweenBuildAndSim()
    {
        LevelScene scene = StartSimulation("1-1");
        MusicController music = scene.music;
        Assert.Equal("dinerTrack", music.mainMusicSource.clip.name);
        Assert.Equal("dinerRadioTrack", music.radioMusicSource.clip.name);
        // Just after the start the crossfade has begun, which is why these ranges are narrow. Main
        // reads 0.25 to 0.3 after 0.3 s and 0 after 0.6 s, while the radio reaches 0.6. Main keeps
        // playing silently.
        Assert.InRange(music.mainMusicSource.volume, 0.55f, 0.59f);
        Assert.InRange(music.radioMusicSource.volume, 0.01f, 0.05f);

        Seconds(0.3f);
        Assert.InRange(music.mainMusicSource.volume, 0.25f, 0.3f);
        Seconds(0.3f);
        Assert.Equal(0f, music.mainMusicSource.volume, 3);
        Assert.Equal(0.6f, music.radioMusicSource.volume, 3);
        Assert.True(music.mainMusicSource.isPlaying);

        // Stopping reverses the crossfade and keeps the same main clip.
        StandInDevices.PressButton(InputAction.InGame_Simulation.StopSimulation);
        Frames(1);
        Seconds(0.6f);
        Assert.False(scene.initializer.IsSimRunning());
        Assert.Equal(0.6f, music.mainMusicSource.volume, 3);
        Assert.Equal(0f, music.radioMusicSource.volume);
        Assert.Equal("dinerTrack", music.mainMusicSource.clip.name);
    }

    [Theory]
    [InlineData("1-1", "dinerTrack")]
    [InlineData("1-2", null)]
    public void MainAndRadioTracksStayPairedAsTracksEnd(string level, string overrideTrack)
    {
        LevelScene scene = LevelScene.Build(level);
        Frames(2);
        MusicController music = scene.music;
        // The override adds one track to the two build tracks, so level 1-1 has three and 1-2 has
        // two.
        Assert.Equal(overrideTrack == null ? 2 : 3, music.musicTracks.Length);
        string first = music.mainMusicSource.clip.name;
        Assert.Equal(RadioOf(first), music.radioMusicSource.clip.name);
        // With an override the first clip must be that track; without one, any first clip passes.
        Assert.Equal(overrideTrack ?? first, first);

        // The build tracks are 120 s long; when main ends, both move on together.
        Seconds(120.5f);
        string next = music.mainMusicSource.clip.name;
        // Even when the first clip was the override, the next is a build track, and its radio pair
        // switches with it.
        Assert.NotEqual(first, next);
        Assert.StartsWith("buildTrack", next);
        Assert.Equal(RadioOf(next), music.radioMusicSource.clip.name);
        Assert.True(music.mainMusicSource.isPlaying);
        Assert.True(music.radioMusicSource.isPlaying);
        Assert.Equal(0.6f, music.mainMusicSource.volume, 3);
    }

    [Fact]
    public void RushHourSwitchesToItsIntroAndLoopAndBackToSimWithTheStinger()
    {
        LevelScene scene = StartSimulation("1-3");
        MusicController music = scene.music;
        // Steps in 0.05 s until the intro source holds the rush hour intro. The loop gives up at
        // 20 s of game time, so a rush hour that never comes fails on the asserts instead of
        // hanging.
        while (music.introMusicSource.clip != music.rushHourIntro && Time.time < 20f)
        {
            Seconds(0.05f);
        }
        Assert.True(scene.orderQueue.IsRushHourActive());
        Assert.InRange(scene.orderQueue.GetClock(), 11.25f, 11.252f);
        // The rush hour effect sounds at once. The intro follows within 0.75 s, with the radio
        // silenced, and the loop starts within a further 4 s.
        Assert.Equal(1, Heard("rushHourSfx"));
        Assert.Equal(0, Heard("rushHourIntro"));

        Seconds(0.75f);
        Assert.Equal(1, Heard("rushHourIntro"));
        Assert.Equal(0, Heard("rushHourLoop"));
        Assert.Equal(0f, music.radioMusicSource.volume);
        Seconds(4f);
        Assert.Equal(1, Heard("rushHourLoop"));
        Assert.Equal(0.6f, music.loopMusicSource.volume, 3);
        // During the loop the loop source is fully 3D; after rush hour it returns to 0 volume and
        // a spatial blend of 0.
        Assert.Equal(1f, music.loopMusicSource.spatialBlend);

        while (scene.orderQueue.IsRushHourActive())
        {
            Seconds(0.05f);
        }
        // One more step after rush hour ends lets the second rushHourSfx be printed.
        Seconds(0.05f);
        Assert.Equal(2, Heard("rushHourSfx"));
        Seconds(0.6f);
        Assert.Equal(0.6f, music.radioMusicSource.volume, 3);
        Assert.Equal(0f, music.loopMusicSource.volume, 3);
        Assert.Equal(0f, music.loopMusicSource.spatialBlend);
        // The intro count stays at 1, so going back to the simulation does not replay it.
        Assert.Equal(1, Heard("rushHourIntro"));
        Assert.True(scene.initializer.IsSimRunning());
    }

    [Fact]
    public void FailurePlaysIntroThenLoopAndRetryRestartsTheNextPairLater()
    {
        LevelScene scene = StartSimulation("1-2");
        MusicController music = scene.music;
        // Level 1-2 runs until the simulation stops by itself, and the failure intro on the intro
        // source confirms how it ended.
        while (scene.initializer.IsSimRunning())
        {
            Seconds(0.05f);
        }
        Assert.Equal(music.failureIntro, music.introMusicSource.clip);
        Assert.Equal(0, Heard("failureIntro"));
        // The failure intro is heard 0.25 s after the stop. The loop starts between 3.15 s and 3.3
        // s after the stop.
        Seconds(0.25f);
        Assert.Equal(1, Heard("failureIntro"));
        Seconds(2.9f);
        Assert.Equal(0, Heard("failureLoop"));
        Seconds(0.15f);
        Assert.Equal(1, Heard("failureLoop"));
        Assert.Equal(0f, music.radioMusicSource.volume);

        // The captured length is taken here, so only sounds after the retry are counted.
        int mark = m_heard.ToString().Length;
        // Index of the track after the current one, wrapping: with three tracks and the current at
        // index 2, the next is 0.
        int next = (Array.IndexOf(music.musicTracks, music.mainMusicSource.clip) + 1) % music.musicTracks.Length;
        scene.status.retryButton.onClick.Invoke();
        // The next main and radio pair starts sounding between 0.45 s and 0.55 s after the retry,
        // and main is back at 0.6 by 0.75 s.
        Seconds(0.45f);
        Assert.Equal(music.musicTracks[next], music.mainMusicSource.clip);
        Assert.Equal(0, Heard(music.musicTracks[next].name, mark));
        Seconds(0.1f);
        Assert.Equal(1, Heard(music.musicTracks[next].name, mark));
        Assert.Equal(1, Heard(music.radioMusicTracks[next].name, mark));
        Seconds(0.2f);
        Assert.Equal(0.6f, music.mainMusicSource.volume, 3);
        Assert.Equal(0f, music.loopMusicSource.volume, 3);

        // Leaving the level fades everything at double speed.
        scene.levelManager.GoToMainMenu();
        // Half the 0.6 s fade seen above is enough to reach 0 here, and the source keeps playing
        // at zero volume.
        Seconds(0.3f);
        Assert.Equal(0f, music.mainMusicSource.volume, 3);
        Assert.True(music.mainMusicSource.isPlaying);
    }

    [Fact]
    public void TestSiteLayersEveryTrackOnItsOwnLoopAndFadesWithTheMode()
    {
        ApplicationState.testSiteMode = true;
        LevelScene scene = LevelScene.Build("TestSite");
        Frames(2);
        // The layers are the looping sources that have a clip, apart from the loop source. The
        // test site has two of them, both routed to the Music mixer group.
        AudioSource[] layers = Array.FindAll(scene.music.GetComponents<AudioSource>(), s => s.loop && s.clip != null && s != scene.music.loopMusicSource);
        Assert.Equal(2, layers.Length);
        Assert.All(layers, s => Assert.Equal("Music", s.outputAudioMixerGroup.name));
        // No layer or build track has sounded yet right after the build; both layers start within
        // 10 s.
        Assert.Equal(0, Heard("testSiteDrums") + Heard("testSiteBass") + Heard("buildTrack1") + Heard("buildTrack2"));
        Seconds(10f);
        Assert.Equal(1, Heard("testSiteDrums"));
        Assert.Equal(1, Heard("testSiteBass"));

        StandInDevices.PressButton(InputAction.InGame_WorldOrHUD.StartSimulation);
        // Within 0.35 s of starting the simulation the layers fade to 0. They return to 0.6 within
        // 0.65 s of stopping, and keep playing throughout.
        Seconds(0.35f);
        Assert.All(layers, s => Assert.Equal(0f, s.volume, 3));
        Assert.All(layers, s => Assert.True(s.isPlaying));
        StandInDevices.PressButton(InputAction.InGame_Simulation.StopSimulation);
        Seconds(0.65f);
        Assert.All(layers, s => Assert.Equal(0.6f, s.volume, 3));
    }

    [Fact]
    public void EnvironmentSoundIsQuieterAndFilteredZoomedInAndHalvedOutsideTheSim()
    {
        LevelScene.Build("1-1");
        GameObject environment = GameObject.Find("EnvironmentSound");
        AudioSource source = environment.GetComponent<AudioSource>();
        AudioLowPassFilter filter = environment.GetComponent<AudioLowPassFilter>();
        Seconds(1f);
        Assert.True(source.isPlaying);
        // In build mode the environment sound runs at 0.35 with a 10000 Hz cutoff. Zooming in
        // gives 0.2 and 500 Hz, and after starting the simulation it reads 0.4.
        Assert.Equal(0.35f, source.volume, 3);
        Assert.Equal(10000f, filter.cutoffFrequency);
        StandInDevices.PressButton(InputAction.InGame_Camera.ZoomCameraIn);
        Seconds(1f);
        Assert.Equal(0.2f, source.volume, 3);
        Assert.Equal(500f, filter.cutoffFrequency);
        StandInDevices.PressButton(InputAction.InGame_WorldOrHUD.StartSimulation);
        Seconds(1f);
        Assert.Equal(0.4f, source.volume, 3);
    }
}
