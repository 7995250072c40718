/*
 * Tests the standalone video setup and the resource manager. Scene fakes the operating system
 * string, creates the platform and the UI manager with its loading UI, and fills the
 * instantiator's private holder array while its object is still inactive. Activating the object
 * then lets the instantiator see the array when it wakes. Holder registers a prefab that carries a
 * video player and a preparer, and wraps it either in a plain holder or in an instance of that
 * prefab. The last test sends both console streams to one writer so the output of the private
 * logger can be compared.
 */
using System;
using System.IO;
using System.Reflection;
using AssetBundles;
using UnityEngine;
using UnityEngine.Video;
using Xunit;

public class VideoResourcesTests : GameTest
{
    private T17UIManager m_ui;

    // The menu scene's platform, UI manager and video instantiator, wired before it wakes.
    private StandaloneVideoInstantiator Scene(string os, params GameObject[] holders)
    {
        SystemInfo.operatingSystem = os;
        new GameObject("Platform").AddComponent<BaseSteamPlatform>();
        m_ui = new GameObject("UIManager").AddComponent<T17UIManager>();
        m_ui.loadingUI = new GameObject("LoadingUI");
        GameObject videos = new GameObject("Videos");
        videos.SetActive(false);
        StandaloneVideoInstantiator instantiator = videos.AddComponent<StandaloneVideoInstantiator>();
        // The holder array is private, so it is written by reflection; it must be set before the
        // object is activated.
        typeof(StandaloneVideoInstantiator).GetField("m_InstantiateVideoPlayers", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(instantiator, Array.ConvertAll(holders, h => h.GetComponent<InstantiateVideoPlayer>()));
        videos.SetActive(true);
        return instantiator;
    }

    private static GameObject Holder(string name, VideoClip clip, bool preparerOnHolder = false)
    {
        GameObject prefab = new GameObject(name + "Player");
        prefab.AddComponent<VideoPlayer>().clip = clip;
        prefab.AddComponent<StandaloneVideoPreparer>();
        EngineHost.MakePrefab(prefab);
        // With preparerOnHolder set, the holder is itself an instance of the prefab, so it already
        // carries a video player and a preparer.
        GameObject holder = preparerOnHolder ? UnityEngine.Object.Instantiate(prefab) : new GameObject(name);
        holder.AddComponent<InstantiateVideoPlayer>().videoPlayerPrefab = prefab;
        return holder;
    }

    [Fact]
    public void VideosPrepareBehindTheLoadingUI()
    {
        VideoClip intro = Resources.Load<VideoClip>("Videos/Intro");
        GameObject holder = Holder("Intro", intro), root = Holder("Root", intro, true);
        // This clip points to a file that does not exist in the test's base directory, so it can
        // never prepare.
        GameObject missing = Holder("Missing", new VideoClip("Missing", AppContext.BaseDirectory + "Missing.mp4"));
        StandaloneVideoInstantiator instantiator = Scene("Windows 10", holder, missing, root);

        // Passing true finds the preparer even when its object is inactive.
        StandaloneVideoPreparer preparer = instantiator.GetComponentInChildren<StandaloneVideoPreparer>(true);
        Frames(2);
        Assert.True(preparer.GetVideoPlayer().isPrepared);
        Assert.Equal(holder.transform, preparer.transform.parent);
        Assert.False(missing.GetComponentInChildren<StandaloneVideoPreparer>(true).GetVideoPlayer().isPrepared);
        // Unity's overloaded == reports a destroyed object as null, so this checks that the holder
        // built from the prefab was destroyed.
        Assert.True(root == null);
        // The loading UI stays up while the videos prepare and is gone one frame later.
        Assert.True(m_ui.loadingUI.activeSelf);
        Frames(1);
        Assert.False(m_ui.loadingUI.activeSelf);
    }

    [Fact]
    public void WithoutVideoSupportNothingIsPrepared()
    {
        GameObject holder = Holder("Intro", Resources.Load<VideoClip>("Videos/Intro"));
        // On this operating system string no player is created, and the loading UI is never shown.
        Scene("Windows 7 Service Pack 1", holder);
        Frames(3);
        Assert.Null(holder.GetComponentInChildren<StandaloneVideoPreparer>(true).GetVideoPlayer());
        Assert.False(m_ui.IsShowingLoadingUI());
    }

    [Fact]
    public void ResourceManagerLoadsAndLogsErrorsAlways()
    {
        Assert.IsType<VideoClip>(AssetBundleResourceManager.Resources_Load("Videos/Intro", typeof(VideoClip)));
        Assert.Null(AssetBundleResourceManager.Resources_Load<TextAsset>("NoSuchResource"));

        // Nothing in the game calls Log yet, so it is reached by name.
        MethodInfo log = typeof(AssetBundleResourceManager).GetMethod("Log", BindingFlags.NonPublic | BindingFlags.Static);
        StringWriter output = new StringWriter();
        TextWriter stdout = Console.Out, stderr = Console.Error;
        // Both streams go to the same writer, so errors and other messages appear in the order
        // they were logged; the real streams are restored before the assertion.
        Console.SetOut(output); Console.SetError(output);
        log.Invoke(null, new object[] { AssetBundleManager.LogType.Error, "bad" });
        // The info message is left out under the default log mode. Once the mode is All, the
        // warning is written without the "error: " prefix that errors get.
        log.Invoke(null, new object[] { AssetBundleManager.LogType.Info, "quiet" });
        AssetBundleManager.logMode = AssetBundleManager.LogMode.All;
        log.Invoke(null, new object[] { AssetBundleManager.LogType.Warning, "loud" });
        Console.SetOut(stdout); Console.SetError(stderr);
        // Carriage returns are removed so the comparison works with either line ending.
        Assert.Equal("error: [AssetBundleResourceManager] bad\n[AssetBundleResourceManager] loud\n", output.ToString().Replace("\r", ""));
    }
}
