/*
 * Covers platform behaviour. Losing the last controller pad in a level pauses it behind a dialog
 * until a pad returns or the player leaves. Online entry check callbacks are run in turn, and the
 * Steam language is mapped once with fallbacks. Achievement stores are retried until one succeeds.
 * ControllerLevel builds level 1-1, connects a pad and presses place on it, so the level is in
 * controller mode before anything is unplugged.
 */
using System;
using System.IO;
using MaterialUI;
using Rewired;
using Steamworks;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PlatformTests : GameTest
{
    private static LevelScene ControllerLevel(out Joystick pad)
    {
        LevelScene scene = LevelScene.Build("1-1");
        pad = StandInDevices.ConnectJoystick();
        Frames(2);
        // The press on the joystick is what the first test relies on for IsUsingController to be
        // true.
        StandInDevices.PressButton(InputAction.InGame_Working.PlacePart, ControllerType.Joystick);
        Frames(2);
        return scene;
    }

    [Fact]
    public void UnpluggingTheOnlyPadPausesTheLevelUntilOneIsPluggedIn()
    {
        LevelScene scene = ControllerLevel(out Joystick pad);
        Assert.True(scene.controllerInterface.IsUsingController());
        // A time scale other than 1 shows that the pause later restores the old value rather than
        // resetting to 1.
        Time.timeScale = 2f;

        StandInDevices.DisconnectJoystick(pad);
        Assert.Equal(0f, Time.timeScale);
        Assert.False(scene.initializer.enabled);
        Assert.True(scene.builder.paused);
        Assert.Equal(ControllerInterface.ControlMode.MouseAndKeyboard, scene.controllerInterface.controlMode);
        DialogAlert dialog = Assert.Single(DialogManager.openDialogs);
        // While paused, the Rewired player still sees the mouse press, but InputWrapper reports no
        // press.
        StandInDevices.PressButton(InputAction.InGame_Working.PlacePart);
        Frames(1);
        Assert.True(ReInput.players.GetPlayer(0).GetButtonDown(InputAction.InGame_Working.PlacePart));
        Assert.False(InputWrapper.GetButtonDown(InputAction.InGame_Working.PlacePart));

        // Any newly connected pad lifts the pause and closes the dialog, and joystick presses get
        // through InputWrapper again.
        StandInDevices.ConnectJoystick();
        Assert.Equal(2f, Time.timeScale);
        Assert.True(scene.initializer.enabled);
        Assert.False(scene.builder.paused);
        Assert.Equal(ControllerInterface.ControlMode.Controller, scene.controllerInterface.controlMode);
        Assert.False(dialog.isOpen);
        StandInDevices.PressButton(InputAction.InGame_Working.PlacePart, ControllerType.Joystick);
        Frames(1);
        Assert.True(InputWrapper.GetButtonDown(InputAction.InGame_Working.PlacePart));
    }

    [Fact]
    public void ConfirmingTheDisconnectDialogGoesToTheMainMenu()
    {
        LevelScene scene = ControllerLevel(out Joystick pad);
        StandInDevices.DisconnectJoystick(pad);
        // Confirming sets the time scale to 1, and the main menu loads within 60 frames. A pad
        // plugged in afterwards leaves the old builder paused, while mouse input reaches
        // InputWrapper again.
        DialogManager.openDialogs[0].AffirmativeButtonClicked();
        Assert.Equal(1f, Time.timeScale);
        Frames(60);
        Assert.Equal("MainMenu", SceneManager.lastLoadedScene);
        StandInDevices.ConnectJoystick();
        Assert.True(scene.builder.paused);
        StandInDevices.PressButton(InputAction.InGame_Working.PlacePart);
        Frames(1);
        Assert.True(InputWrapper.GetButtonDown(InputAction.InGame_Working.PlacePart));
    }

    class EntryChecks : BasePlatformNetwork
    {
        /// <summary>
        /// Counts only the requests that AddNewOnlineAreaEntryCheckCallback reports as starting a
        /// new check.
        /// </summary>
        public int checksStarted;

        public void Request(OnlineAreaEntryCheckCallback callback)
        {
            if (AddNewOnlineAreaEntryCheckCallback(callback))
            {
                checksStarted++;
            }
        }

        public void Answer() => RaiseOnlineAreaEntryCheckCallbacks(true, OnlineAccessErrorCode.OnlineAccessOK, false);
    }

    [Fact]
    public void EntryCheckRequestedWhileAnsweringStartsTheNextCheck()
    {
        EntryChecks network = new GameObject("Network").AddComponent<EntryChecks>();
        int answered = 0;
        // The first request starts check 1; the second only queues its callback. The first Answer
        // runs both queued callbacks. The nested request then starts check 2 and the counter
        // callback makes answered 1. The second Answer runs the nested callback, making answered
        // 2.
        network.Request((allowed, code, handled) => network.Request((a, c, h) => answered++));
        network.Request((allowed, code, handled) => answered++);
        Assert.Equal(1, network.checksStarted);
        network.Answer();
        Assert.Equal((1, 2), (answered, network.checksStarted));
        network.Answer();
        Assert.Equal(2, answered);
    }

    [Fact]
    public void NoPauseWhileAPadIsLeftOrInMouseModeOrOutsideALevel()
    {
        LevelScene scene = ControllerLevel(out Joystick pad);
        Player player = ReInput.players.GetPlayer(0);
        // Player 0 still holds a second pad.
        Joystick second = StandInDevices.ConnectJoystick("Second");
        StandInDevices.DisconnectJoystick(pad);
        Assert.Empty(DialogManager.openDialogs);

        // A connected pad that player 0 doesn't hold is reassigned instead of pausing.
        Joystick spare = StandInDevices.ConnectJoystick("Spare");
        // The spare is taken from player 0 so that, when the second pad goes, it is the one
        // reassigned to the player.
        player.controllers.RemoveController(spare);
        StandInDevices.DisconnectJoystick(second);
        Assert.Empty(DialogManager.openDialogs);
        Assert.Equal(1f, Time.timeScale);
        Assert.Contains(spare, player.controllers.Joysticks);

        // In mouse-and-keyboard mode nothing shows.
        scene.controllerInterface.SetControlMode(ControllerInterface.ControlMode.MouseAndKeyboard);
        StandInDevices.DisconnectJoystick(spare);
        Assert.Empty(DialogManager.openDialogs);
        Assert.False(scene.builder.paused);

        // Outside a level only the control mode changes.
        Joystick again = StandInDevices.ConnectJoystick();
        scene.controllerInterface.SetControlMode(ControllerInterface.ControlMode.Controller);
        ApplicationState.SetState(State.Frontend);
        StandInDevices.DisconnectJoystick(again);
        Assert.Empty(DialogManager.openDialogs);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(ControllerInterface.ControlMode.MouseAndKeyboard, scene.controllerInterface.controlMode);
    }

    [Fact]
    public void ConsoleControllerAlwaysPausesAtTheLastPad()
    {
        Joystick pad = StandInDevices.ConnectJoystick();
        // No level is built here; the console controller alone pauses, shows the dialog and
        // restores the time scale of 3.
        new GameObject("Platform").AddComponent<ConsolePlatformController>();
        Frames(2);
        Time.timeScale = 3f;
        StandInDevices.DisconnectJoystick(pad);
        Assert.Equal(0f, Time.timeScale);
        DialogAlert dialog = Assert.Single(DialogManager.openDialogs);
        StandInDevices.ConnectJoystick();
        Assert.Equal(3f, Time.timeScale);
        Assert.False(dialog.isOpen);
    }

    [Theory]
    [InlineData("french", SystemLanguage.French, null)]
    [InlineData("latam", SystemLanguage.Spanish, null)]
    [InlineData("klingon", SystemLanguage.English, "Unknown Steam Language: klingon")]
    [InlineData(null, SystemLanguage.English, "Failed to get steam language")]
    public void SteamLanguageIsMappedOnceWithFallbacks(string steam, SystemLanguage expected, string error)
    {
        BaseSteamPlatform platform = new GameObject("Platform").AddComponent<BaseSteamPlatform>();
        SteamApps.gameLanguage = steam;
        SteamApps.clientRunning = steam != null;
        // Stderr is captured only around the first call. The final check expects the given error
        // in the log, or no "error:" line when none is given.
        TextWriter stderr = Console.Error;
        StringWriter log = new StringWriter();
        Console.SetError(log);
        try
        {
            Assert.Equal(expected, platform.GetDesiredLanguage());
        }
        finally
        {
            Console.SetError(stderr);
        }
        Assert.Equal(error != null, log.ToString().Contains(error ?? "error:"));
        // Changing the Steam language afterwards does not change the answer, so the first mapping
        // is kept.
        SteamApps.gameLanguage = "german";
        SteamApps.clientRunning = true;
        Assert.Equal(expected, platform.GetDesiredLanguage());
    }

    [Fact]
    public void AchievementStoreIsRetriedEveryThreeSecondsUntilItSucceeds()
    {
        BaseSteamPlatform platform = new GameObject("Platform").AddComponent<BaseSteamPlatform>();
        SteamUserStats.storeSucceeds = false;
        // Unlocking sets the achievement at once; only the store step is retried.
        platform.UnlockAchievement(AutomachefAchievement.Malware);
        Assert.Contains("achievement-mw", SteamUserStats.achievements);
        // The first store attempt falls between frames 170 and 190. The next, which succeeds,
        // comes within 200 more frames, and after that 400 frames bring no further attempt.
        Frames(170);
        Assert.Equal(0, SteamUserStats.storeAttempts);
        Frames(20);
        Assert.Equal(1, SteamUserStats.storeAttempts);
        SteamUserStats.storeSucceeds = true;
        Frames(200);
        Assert.Equal(2, SteamUserStats.storeAttempts);
        Assert.Contains("achievement-mw", SteamUserStats.storedAchievements);
        Frames(400);
        Assert.Equal(2, SteamUserStats.storeAttempts);
    }
}
