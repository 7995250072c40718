using Rewired;
using UnityEngine;
using Xunit;

public class TutorialTests : GameTest
{
    /// <summary>
    /// Bypasses the builder entirely: the prefab is instantiated at the tile's coordinates with the
    /// given yaw and registered with the kitchen.
    /// </summary>
    static KitchenPart Part(LevelScene scene, string name, int x, int z, float yaw)
    {
        var part = Object.Instantiate(scene.Prefab(name));
        part.transform.position = scene.kitchen.GetTileCoords(x, z);
        part.transform.rotation = Quaternion.Euler(0f, yaw, 0f);
        scene.kitchen.AddPart(part);
        return part;
    }

    static T Step<T>() where T : TutorialCondition
    {
        return new GameObject("Step").AddComponent<T>();
    }

    [Fact]
    public void PlacingTheAskedBeltsEndsTheFirstStep()
    {
        LevelScene scene = LevelScene.Build("Tutorial");
        Frames(2);
        var shown = Object.FindObjectsOfType<PlacementIndicator>();
        Assert.Equal(2, shown.Length);
        // Both indicators for the first step face +x.
        Assert.All(shown, i => Assert.Equal(Quaternion.LookRotation(Vector3.right), i.transform.rotation));

        scene.builder.CreatePart(scene.Prefab("Belt"));
        // One rotate-right press turns the held belt before it is placed at (2,2) and (3,2).
        StandInDevices.PressButton(InputAction.InGame_Working.RotateRight);
        Frames(10);
        foreach (int x in new[] { 2, 3 })
        {
            StandInDevices.MoveMouse(scene.ScreenPointOfTile(x, 2));
            Frames(2);
            StandInDevices.PressButton(InputAction.InGame_Working.PlacePart);
            Frames(2);
        }
        Frames(1);
        Assert.Equal(1, scene.tutorial.GetCurrentStep());
        shown = Object.FindObjectsOfType<PlacementIndicator>();
        Assert.Single(shown);
        // The next step shows a single indicator that has no rotation, and the tutorial's
        // placements leave the level clean.
        Assert.StartsWith("PlacementIndicatorNoRotation", shown[0].name);
        Assert.Equal(Quaternion.identity, shown[0].transform.rotation);
        Assert.False(scene.levelManager.IsLevelDirty());
    }

    [Fact]
    public void PlacePartNeedsEveryTileHoldingThePartWithinOneDegree()
    {
        LevelScene scene = LevelScene.Build("1-1");
        PlacePartTutorialCondition step = Step<PlacePartTutorialCondition>();
        step.partName = "Belt";
        step.orientation = TutorialConditionPartOrientation.East;
        // With no coordinates listed, the step is already met.
        Assert.True(step.IsMet());
        step.coordinates.Add(new Vector2(2, 2));
        step.coordinates.Add(new Vector2(3, 2));
        Part(scene, "Belt", 2, 2, 90.5f);
        // Only one of the two listed tiles holds a belt so far.
        Assert.False(step.IsMet());
        KitchenPart second = Part(scene, "Belt", 3, 2, 91.5f);
        // A yaw of 91.5 is 1.5 degrees from east (90), which is outside the one-degree margin;
        // 90.5 and 89.2 are within it.
        Assert.False(step.IsMet());
        second.transform.rotation = Quaternion.Euler(0f, 89.2f, 0f);
        Assert.True(step.IsMet());
        // With orientation Irrelevant, any yaw passes, including 0.
        step.orientation = TutorialConditionPartOrientation.Irrelevant;
        second.transform.rotation = Quaternion.identity;
        Assert.True(step.IsMet());
        // A tile marked missing fails the step even though a belt is registered there.
        scene.kitchen.missingTiles.Add(new Vector2(3, 2));
        Assert.False(step.IsMet());
        step.partName = "Counter";
        Assert.False(step.IsMet());
    }

    [Fact]
    public void OtherStepsReadTheSceneAsItIs()
    {
        LevelScene scene = LevelScene.Build("1-1");
        OpenWindowTutorialCondition open = Step<OpenWindowTutorialCondition>();
        OpenWindowTutorialCondition closed = Step<OpenWindowTutorialCondition>();
        open.windowName = closed.windowName = "PartProperties";
        // The open condition keeps the default expected status, so the two conditions always give
        // opposite answers for the same window state.
        closed.expectedStatus = false;
        Assert.False(open.IsMet());
        Assert.True(closed.IsMet());
        scene.properties.gameObject.SetActive(true);
        Assert.True(open.IsMet());
        Assert.False(closed.IsMet());
        scene.properties.gameObject.SetActive(false);
        Assert.True(closed.IsMet());

        ControllerKitchenPart counter = (ControllerKitchenPart)Part(scene, "Counter", 4, 4, 0f);
        KitchenPart belt = Part(scene, "Belt", 3, 2, 0f);
        PartConnectionTutorialCondition link = Step<PartConnectionTutorialCondition>();
        link.part1Location = new Vector2(4, 4);
        link.part2Location = new Vector2(3, 2);
        // The counter links first to a belt at (5,5) and then to the belt at (3,2). Only
        // connectionIdx 1, the second link, matches the step's locations.
        counter.ConnectTo(Part(scene, "Belt", 5, 5, 0f));
        counter.ConnectTo(belt);
        Assert.False(link.IsMet());
        link.connectionIdx = 1;
        Assert.True(link.IsMet());
        link.connectionIdx = 2;
        Assert.False(link.IsMet());

        PartPropertyTutorialCondition rule = Step<PartPropertyTutorialCondition>();
        rule.partLocation = new Vector2(4, 4);
        rule.expectedValue = "On when more 5";
        // Selected value 2 with spinner 5 reads as "On when more 5". The lowercase version fails,
        // so the text comparison is case-sensitive.
        counter.GetProperties()[0].selectedValue = 2;
        counter.GetProperties()[0].spinnerValue = 5;
        Assert.True(rule.IsMet());
        rule.expectedValue = "on when more 5";
        Assert.False(rule.IsMet());
    }
}
