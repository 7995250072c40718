/*
 * Checks the game's localised text. The quit dialog follows the Steam language, and every listed
 * term has text in English and French, with German falling back to English. Objective texts are
 * built from the objective type and its limit. A saved scenario is rebuilt into a Scenario, with
 * its lists either copied or shared and its dish ids resolved.
 */
using System.Collections.Generic;
using I2.Loc;
using MaterialUI;
using Rewired;
using Steamworks;
using UnityEngine;
using Xunit;
using static ScenarioObjectiveType;

public class LocalisationTests : GameTest
{
    [Fact]
    public void TheQuitDialogSpeaksTheSteamLanguage()
    {
        // The language is set before the level is built, so it is already in place when the level
        // starts.
        SteamApps.gameLanguage = "french";
        LevelScene scene = LevelScene.Build("1-1");
        Frames(2);
        // A counter is placed on tile (2, 3), so the level has an edit before the menu button is
        // pressed.
        scene.builder.CreatePart(scene.Prefab("Counter"));
        StandInDevices.MoveMouse(scene.ScreenPointOfTile(2, 3));
        Frames(2);
        StandInDevices.PressButton(InputAction.InGame_Working.PlacePart);
        Frames(2);
        scene.status.menuButton.onClick.Invoke();

        // The menu button's dialog is read as the first open dialog.
        DialogAlert alert = DialogManager.openDialogs[0];
        Assert.Equal("Quitter le niveau ? Vos modifications seront perdues.", alert.bodyText);
        Assert.Equal("Oui", alert.affirmativeButtonText);
    }

    // The terms src/ reads, by class (Contracts: see the objective texts).
    private static readonly string[] ShownTerms =
    {
        "Buttons YES NO OKAY __NEW_CONNECTION_TO_PART __NEW_PIPE_CONNECTION", "Scenarios Objectives_Fulfilled",
        "Warnings Warning Already_Connected_Generic Already_Controlled Bacteria Blackout Breakdown Cannot_Connect_Generic " +
        "Craze DishGotInfected Fixed_Part_of_Kitchen Food_Critic Ingredients_Quota Order_About_to_Expire Over_Budget " +
        "Pipe_Port_Occupied Power_Quota Quit_Confirmation_In_Game Rush_Hour_End Rush_Hour_Start Spoiled_Food",
    };

    [Fact]
    public void EveryShownTermHasTextAndFallsBackToEnglish()
    {
        foreach (string language in new[] { "English", "French" })
        {
            LocalizationManager.CurrentLanguage = language;
            foreach (string line in ShownTerms)
            {
                // Each line holds a ScriptLocalization nested class name followed by its property
                // names, so index 0 picks the class and the loop starts at 1. For example,
                // "Scenarios Objectives_Fulfilled" reads
                // ScriptLocalization.Scenarios.Objectives_Fulfilled.
                string[] names = line.Split(' ');
                for (int i = 1; i < names.Length; i++)
                {
                    object text = typeof(ScriptLocalization).GetNestedType(names[0]).GetProperty(names[i]).GetValue(null);
                    // The term name is passed as the assertion message, so a failure names the
                    // missing term.
                    Assert.False(string.IsNullOrEmpty((string)text), names[i]);
                }
            }
        }

        // French is still current after the loop, so YES reads "Oui". Under German the English
        // "Yes" comes back.
        Assert.Equal("Oui", ScriptLocalization.Buttons.YES);
        LocalizationManager.CurrentLanguage = "German";
        Assert.Equal("Yes", ScriptLocalization.Buttons.YES);
    }

    [Theory]
    [InlineData(DeliverDishes, "Deliver 12 dishes", "Dishes delivered")]
    [InlineData(DeliverDishesRushHour, "Deliver 12 dishes during the rush hour", "Dishes delivered in the rush hour")]
    [InlineData(FoodCritic, "Serve the food critic", "Food critic served")]
    [InlineData(Ingredients, "Use 12 ingredients, at most", "Ingredients used")]
    [InlineData(Power, "Use at most 12 Wh of power", "Power used")]
    [InlineData(NoDisasters, "Cause no disasters", "Disasters caused")]
    public void ObjectiveTextsFollowTheirType(ScenarioObjectiveType type, string before, string running)
    {
        // A numberLimit of 12 is the number shown in each objective text that has one; the running
        // texts carry no number.
        ScenarioObjective objective = new ScenarioObjective { objectiveType = type, numberLimit = 12 };
        Assert.Equal(before, objective.GetLocalisedString());
        Assert.Equal(running, objective.GetLocalisedStringWhenRunning());
    }

    [Fact]
    public void AScenarioComesFromItsSavedForm()
    {
        byte[] png = { 0x89, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13, 73, 72, 68, 82, 0, 0, 1, 64, 0, 0, 0, 180 };
        SavedScenario saved = new SavedScenario
        {
            scenarioThemeId = 1, snapshot = png,
            dishes = new List<string> { "Burger", "Salad" }, foodCriticDishId = 1, foodCrazeDishId = 2,
            objectives = { new ScenarioObjective() },
            parts = { new SavedKitchenPart() },
        };

        // FromSavedScenario copies the dish and objective lists but shares the parts list with the
        // saved form, as the NotSame and Same checks show.
        Scenario scenario = Scenario.FromSavedScenario(saved);
        Assert.Equal(saved.dishes, scenario.dishes);
        Assert.NotSame(saved.dishes, scenario.dishes);
        Assert.NotSame(saved.objectives, scenario.objectives);
        Assert.Same(saved.parts, scenario.parts);
        // Theme id 1 resolves to the FoodTruck environment.
        Assert.Equal("FoodTruck", scenario.scenarioTheme.environment.sceneName);
        Assert.Equal((320, 180), (scenario.snapshot.width, scenario.snapshot.height));
        // Dish ids index the dish list. Critic id 1 gives "Salad", while craze id 2 is past the
        // end of the two dishes and gives an empty order.
        Assert.Equal("Salad", scenario.GetFoodCriticOrder());
        Assert.Equal("", scenario.GetFoodCrazeOrder());

        saved.snapshot = new byte[] { 1, 2, 3 };
        saved.foodCriticDishId = -1;
        saved.foodCrazeDishId = 0;
        scenario = Scenario.FromSavedScenario(saved);
        // With the three-byte snapshot the texture comes out at 512 by 288 instead. Critic id -1
        // gives an empty order and craze id 0 gives "Burger".
        Assert.Equal((512, 288), (scenario.snapshot.width, scenario.snapshot.height));
        Assert.Equal("", scenario.GetFoodCriticOrder());
        Assert.Equal("Burger", scenario.GetFoodCrazeOrder());
    }
}
