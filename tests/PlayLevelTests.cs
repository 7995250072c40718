using System.IO;
using System.Linq;
using MaterialUI;
using Rewired;
using Steamworks;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PlayLevelTests : GameTest
{
    private static LevelScene Scene(string level)
    {
        // Points the persistent data path at a new, empty temporary directory before the scene is
        // built, so results saved by an earlier test are not there to be read by the save checks
        // below.
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        LevelScene s = LevelScene.Build(level);
        Frames(2);
        return s;
    }

    /// <summary>
    /// Places a part the way a player does: the builder holds the prefab, the pointer moves over
    /// the tile, and two frames pass before and after the place press so each input is read in its
    /// own frame.
    /// </summary>
    private static void Place(LevelScene s, string part, int x, int z)
    {
        s.builder.CreatePart(s.Prefab(part));
        StandInDevices.MoveMouse(s.ScreenPointOfTile(x, z));
        Frames(2);
        StandInDevices.PressButton(InputAction.InGame_Working.PlacePart);
        Frames(2);
    }

    private static void Run(float seconds)
    {
        // Turns seconds into 0.1-second frames, so 1.5f is 15 frames and 60f is 600; the int cast
        // drops any fraction below one frame. Any exception the host recorded fails the test here.
        EngineHost.RunFrames((int)(seconds * 10), 0.1f);
        Assert.Empty(EngineHost.Exceptions);
    }

    /// <summary>
    /// Calls the accepted-dish callback once per dish within a single frame, so no simulated time
    /// passes between them.
    /// </summary>
    private static void Accept(LevelScene s, int dishes)
    {
        for (int i = 0; i < dishes; i++)
        {
            s.levelManager.OnAcceptedDish();
        }
    }

    private static string Outcome(LevelScene s)
    {
        // An empty string means the outcome screen is still hidden, which the tests use as "the
        // run is still going".
        return s.status.outcomeScreen.activeSelf ? s.status.outcomeText.text : "";
    }

    [Fact]
    public void ServingTheLevelsDishesWinsGoldAndSavesTheResult()
    {
        LevelScene s = Scene("1-1");
        Place(s, "OrderReader", 1, 3);
        Place(s, "Counter", 3, 3);
        Place(s, "Repeater", 5, 3);
        s.status.startButton.Press();
        Frames(1);
        // Reputation starts at 100 once the run has begun.
        Assert.Equal("100", s.status.reputationText.text);
        // Each pass simulates one second and then fulfils every order still pending, until an
        // outcome is shown.
        while (Outcome(s) == "")
        {
            Run(1f);
            // ToList copies the pending orders first, so fulfilling an order does not change the
            // sequence being walked.
            s.orderQueue.GetPendingOrders().ToList().ForEach(order => s.orderQueue.FulfillOrder(order.dish));
        }

        Assert.StartsWith("GoldAward", Outcome(s));
        // A new saver reads the result back from the temporary save directory, which shows it was
        // written there.
        Assert.Equal(SavedLevelResultOutcome.Gold, new LevelResultsSaver().GetResult("1-1").outcome);
        Assert.True(ApplicationState.returningFromCompletingALevel);
        Assert.Equal(new[] { "achievement-dc", "achievement-nmc" }, SteamUserStats.achievements.OrderBy(a => a));
        Assert.Equal("successIntro", s.music.introMusicSource.clip.name);

        // Retry swaps the success track for a different clip; a second Retry from that state keeps
        // the same clip.
        AudioClip successTrack = s.music.mainMusicSource.clip;
        s.status.retryButton.Press();
        Assert.NotSame(successTrack, s.music.mainMusicSource.clip);
        AudioClip buildTrack = s.music.mainMusicSource.clip;
        s.levelManager.Retry();
        Assert.Same(buildTrack, s.music.mainMusicSource.clip);
    }

    /// <summary>
    /// The fryer cases place three fryers on level 1-1, which ends in a blackout; with no fryers,
    /// 1-1 runs out of reputation and 1-2 runs out of time.
    /// </summary>
    [Theory]
    [InlineData("1-1", 0, "Failure: OutOfReputation (5 kitchen events)")]
    [InlineData("1-2", 0, "Failure: OutOfTime")]
    [InlineData("1-1", 3, "Failure: Blackout")]
    public void ARunFailsForItsReason(string level, int fryers, string outcome)
    {
        LevelScene s = Scene(level);
        for (int i = 0; i < fryers; i++)
        {
            // Fryers go two tiles apart on row 3, at x = 1, 3 and 5.
            Place(s, "Fryer", 1 + 2 * i, 3);
        }
        s.status.startButton.Press();
        // With fryers the run is checked after 1.5 s and again 1 s later; without them, after 60 s
        // and again 120 s later. The first check proves the failure is not immediate.
        Run(fryers > 0 ? 1.5f : 60f);
        Assert.Equal("", Outcome(s));
        Run(fryers > 0 ? 1f : 120f);
        Assert.StartsWith(outcome, Outcome(s));
        Assert.False(ApplicationState.returningFromCompletingALevel);
        Assert.Equal("failureIntro", s.music.introMusicSource.clip.name);
    }

    [Theory]
    [InlineData("1-1", "Failure: OutOfReputation")]
    [InlineData("1-2", "GoldAward")]
    public void FailureIsCheckedBeforeVictoryAndReputationCountsOutsideTimedChallenges(string level, string outcome)
    {
        LevelScene s = Scene(level);
        s.status.startButton.Press();
        Frames(1);
        // Three expired orders of different types take reputation from 100 to 25.
        s.levelManager.OnExpiredOrder("Burger", OrderType.RushHour);
        s.levelManager.OnExpiredOrder("Burger", OrderType.Regular);
        s.levelManager.OnExpiredOrder("Burger", OrderType.Critic);
        Frames(1);
        Assert.Equal("25", s.status.reputationText.text);
        s.levelManager.OnExpiredOrder("Burger", OrderType.Regular);
        s.levelManager.OnExpiredOrder("Burger", OrderType.RushHour);
        // Two more expirations and all of the level's dishes land in the same frame, so failure
        // and victory fall due together. Level 1-1 reports the failure, while 1-2 still awards
        // gold.
        Accept(s, s.levelManager.GetLevel().numberOfDishes);
        Frames(1);
        Assert.StartsWith(outcome, Outcome(s));
    }

    [Theory]
    [InlineData(30, 10f, SavedLevelResultOutcome.Gold)]
    [InlineData(30, -1f, SavedLevelResultOutcome.GoldButNoSilver)]
    [InlineData(-1, 10f, SavedLevelResultOutcome.Silver)]
    [InlineData(-1, -1f, SavedLevelResultOutcome.Bronze)]
    public void TheMedalFollowsTheIngredientAndPowerLimits(int ingredients, float power, SavedLevelResultOutcome medal)
    {
        LevelScene s = Scene("1-1");
        Level level = s.levelManager.GetLevel();
        level.ingredientsCountLimitation = ingredients;
        level.powerLimitation = power;
        s.status.startButton.Press();
        Frames(1);
        // Three accepted dishes finish level 1-1, and the limits are then judged on a kitchen with
        // no parts placed.
        Accept(s, 3);
        Frames(3);
        // The outcome text starts with the medal name followed by "Award", for example
        // "SilverAward".
        Assert.StartsWith(medal + "Award", Outcome(s));
        Assert.Equal(medal, LevelResultsSaver.GetInstance().GetResult("1-1").outcome);
    }

    [Fact]
    public void AWarningShowsOnTurningTrueAndNotAgainWithinItsCooldown()
    {
        LevelScene s = Scene("1-3");
        Level level = s.levelManager.GetLevel();
        level.specialEvents.Clear();
        // The events at 11.2, 11.3 and 11.6 are rush hours and the one at 11.8 is a craze; each
        // lasts 0.05. The three rush hours yield only two start/end toast pairs, because one falls
        // within the warning cooldown.
        foreach (float start in new[] { 11.2f, 11.3f, 11.6f, 11.8f })
        {
            SpecialEvent e = ScriptableObject.CreateInstance<SpecialEvent>();
            e.type = start > 11.7f ? SpecialEventType.Craze : SpecialEventType.RushHour;
            e.startTime = start;
            e.endTime = start + 0.05f;
            e.orderToSpawn = "Fries";
            level.specialEvents.Add(e);
        }
        s.status.startButton.Press();
        Run(50f);
        Assert.Equal(new[] { "Rush hour! Orders come in faster.", "The rush hour is over.", "Rush hour! Orders come in faster.", "The rush hour is over.",
            "Everyone wants Fries!" },
            ToastManager.shownToasts);
    }

    [Fact]
    public void AContractLevelIsMadeFromTheContractAndEndsOnItsObjectives()
    {
        // On Medium difficulty two dishes do not end the run and a third does, which matches the
        // middle entry of the limits 2, 3, 4.
        Contract c = new Contract();
        c.environment.cameraFieldOfView = 45f;
        c.objectives.Add(new ContractObjective { objectiveType = ContractObjectiveType.DeliverDishes, numberLimits = new[] { 2, 3, 4 } });
        c.objectives.Add(new ContractObjective { objectiveType = ContractObjectiveType.NoDisasters });
        ApplicationState.acceptedContractToPlay = new AcceptedContract { contract = c, difficulty = ContractDifficulty.Medium };
        // The contract level takes its parts list from the company's unlocked machines and its
        // camera field of view from the contract's environment.
        ApplicationState.company = new Company { companyId = 9, unlockedMachines = { "Belt" } };
        LevelScene s = Scene("Contract");
        Level level = s.levelManager.GetLevel();
        Assert.Equal(100000000, level.fundsLimitation);
        Assert.Equal(new[] { "Belt" }, level.partsSet.availableParts);
        Assert.Equal(45f, s.camera.fieldOfView);
        Place(s, "Belt", 2, 2);
        s.status.startButton.Press();
        Accept(s, 2);
        Frames(1);
        Assert.Equal("", Outcome(s));
        Accept(s, 1);
        Frames(1);
        Assert.StartsWith("GoldAward", Outcome(s));
        // Placing the single belt cost 50 funds, and that cost is recorded on the accepted
        // contract.
        Assert.Equal(50, ApplicationState.acceptedContractToPlay.usedFunds);

        // After a retry, a fire on the placed belt breaks the NoDisasters objective. Meeting the
        // dish count then ends the run as a contract failure instead of a win.
        s.levelManager.Retry();
        s.status.startButton.Press();
        s.levelManager.OnFireStart(s.kitchen.GetPartAt(2, 2));
        Accept(s, 3);
        Frames(1);
        Assert.StartsWith("Failure: Contract", Outcome(s));
    }

    [Fact]
    public void AScenarioWithNoObjectivesIsWonAtOnceAndMarkedForPublishing()
    {
        Scenario scenario = new() { scenarioTheme = ScenarioTheme.GetFromId(1), rushHour = true, foodCriticDishId = 1, foodCrazeDishId = 0, dishes = { "Burger", "Fries" } };
        ApplicationState.scenario = scenario;
        LevelScene s = Scene("Scenario");
        // The scenario flags become events. The rush hour has no dish, which leaves the trailing
        // space. The critic and craze dish ids index the dishes list: 1 is Fries and 0 is Burger.
        Assert.Equal(new[] { "RushHour 12-13 ", "FoodCritic 11.5-12 Fries", "Craze 11.5-12 Burger" },
            s.levelManager.GetLevel().specialEvents.Select(e => e.type + " " + e.startTime + "-" + e.endTime + " " + e.orderToSpawn));
        s.status.startButton.Press();
        Frames(1);
        // With no objectives, the win is already on screen one frame after start, and a single
        // dialog is open.
        Assert.StartsWith("GoldAward", Outcome(s));
        Assert.True(scenario.playedToCompletion);
        Assert.Single(DialogManager.openDialogs);
        s.status.menuButton.Press();
        Run(1f);
        Assert.Equal("Scenarios", SceneManager.lastLoadedScene);
    }

    [Fact]
    public void OverBudgetTheRunCantStartAndLeavingAChangedLayoutAsksFirst()
    {
        LevelScene s = Scene("1-3");
        // Eleven long robot arms fill row 6 (x 0 to 7) and then row 7 (x 0 to 2), which puts level
        // 1-3 over budget.
        for (int i = 0; i < 11; i++)
        {
            Place(s, "LongRobotArm", i % 8, 6 + i / 8);
        }
        s.status.startButton.Press();
        Assert.False(s.initializer.IsSimRunning());
        Assert.Single(DialogManager.openDialogs);
        // The changed layout makes the menu button wait for confirmation, so no scene loads until
        // the last dialog's affirmative button is pressed.
        s.status.menuButton.Press();
        Run(1f);
        Assert.Null(SceneManager.lastLoadedScene);
        DialogManager.openDialogs.Last().AffirmativeButtonClicked();
        Run(1f);
        Assert.Equal("MainMenu", SceneManager.lastLoadedScene);

        // Resetting restores the level's starting parts, DisplayCase and Belt, and clears the
        // dirty flag.
        s.levelManager.ResetKitchen();
        Run(1f);
        Assert.Equal(new[] { "DisplayCase", "Belt" }, s.kitchen.GetAllKitchenParts().Select(p => p.internalName));
        Assert.False(s.levelManager.IsLevelDirty());
    }
}
