/*
 * Drives the kitchen builder through simulated mouse and button input in built levels, and checks
 * where parts land, which way they face, what they cost and which sounds they produce. The helpers
 * place parts directly through the builder singleton, point the mouse at a tile and wait three
 * frames, or capture Console output, where each sound appears as a "sound: name" line. Each test
 * first builds a level and lets a few frames pass before acting.
 */
using System;
using System.IO;
using Rewired;
using UnityEngine;
using Xunit;

public class BuildKitchenTests : GameTest
{
    [Fact]
    public void PlacingAPartPutsItOnItsTileAndChargesItsCost()
    {
        LevelScene scene = LevelScene.Build("1-1");
        Frames(2);
        scene.builder.CreatePart(scene.Prefab("RobotArm"));
        StandInDevices.MoveMouse(scene.ScreenPointOfTile(2, 3));
        Frames(2);
        string heard = Heard(() =>
        {
            StandInDevices.PressButton(InputAction.InGame_Working.RotateRight);
            Frames(10);
            StandInDevices.PressButton(InputAction.InGame_Working.TogglePartVariant);
            Frames(2);
            StandInDevices.PressButton(InputAction.InGame_Working.PlacePart);
            Frames(1);
        });

        KitchenPart placed = scene.kitchen.GetPartAt(2, 3);
        // The variant toggle swapped the RobotArm for LongRobotArm, and the single RotateRight
        // left it facing East.
        Assert.Equal("LongRobotArm", placed.internalName);
        Assert.Equal(CardinalPoint.East, placed.GetRotationAsCardinalPoint());
        Assert.False(placed.ourTransform.Find("Indicators/Yes").gameObject.activeSelf);
        // Carriage returns are stripped so the comparison holds whatever line ending the console
        // writer uses.
        Assert.Equal("sound: partRotated\nsound: partPlaced\n", heard.Replace("\r", ""));
        // The funds text shows the kitchen total over 3000, which here is just the placed part's
        // cost.
        Assert.Equal(placed.cost + " / 3000", scene.status.fundsText.text);
        Assert.Null(scene.builder.GetPartBeingPlaced());
    }

    [Fact]
    public void SmartRotationFollowsTheNeighboursVotesUntilRotatedByHand()
    {
        LevelScene scene = LevelScene.Build("1-1");
        Frames(2);
        // Two belts face each other across tile (3,3), and a third faces north at (6,3).
        Put("Belt", 2, 3, CardinalPoint.East);
        Put("Belt", 4, 3, CardinalPoint.West);
        Put("Belt", 6, 3, CardinalPoint.North);
        scene.builder.CreatePart(scene.Prefab("Belt"));
        KitchenPart held = scene.builder.GetPartBeingPlaced();

        // Neither an x neighbour facing north nor a z neighbour facing east votes.
        Hold(scene, 7, 3);
        Assert.Equal(CardinalPoint.North, held.GetRotationAsCardinalPoint());
        Hold(scene, 2, 4);
        Assert.Equal(CardinalPoint.North, held.GetRotationAsCardinalPoint());
        // One vote east, one west: the tie goes to the lower direction.
        Hold(scene, 3, 3);
        Assert.Equal(CardinalPoint.East, held.GetRotationAsCardinalPoint());
        // Two south-facing belts beside (3,3) on the z axis outvote the single east and west
        // votes, so the held belt turns South.
        Put("Belt", 3, 2, CardinalPoint.South);
        Put("Belt", 3, 4, CardinalPoint.South);
        Hold(scene, 3, 3);
        Assert.Equal(CardinalPoint.South, held.GetRotationAsCardinalPoint());

        // RotateLeft turns the held belt from South to East by hand. Moving it to (5,3) and back
        // to (3,3), where the votes would give South, then leaves it facing East.
        StandInDevices.PressButton(InputAction.InGame_Working.RotateLeft);
        Frames(10);
        Hold(scene, 5, 3);
        Hold(scene, 3, 3);
        Assert.Equal(CardinalPoint.East, held.GetRotationAsCardinalPoint());

        // A newly created Fryer at the same tile faces North, so neither the hand rotation nor the
        // South votes carry over to it.
        scene.builder.CreatePart(scene.Prefab("Fryer"));
        Hold(scene, 3, 3);
        Assert.Equal(CardinalPoint.North, scene.builder.GetPartBeingPlaced().GetRotationAsCardinalPoint());
    }

    [Fact]
    public void PlacementIsRefusedOnOccupiedOrMissingTiles()
    {
        LevelScene scene = LevelScene.Build("1-1");
        Frames(2);
        scene.builder.CreatePart(scene.Prefab("Belt"));
        Hold(scene, 2, 3);
        StandInDevices.PressButton(InputAction.InGame_Working.PlacePart);
        Frames(2);
        // After the first placement the builder already holds a fresh Belt, and its No indicator
        // shows because (2,3) is now taken.
        KitchenPart copy = scene.builder.GetPartBeingPlaced();
        Assert.Equal("Belt", copy.name);
        Assert.True(copy.ourTransform.Find("Indicators/No").gameObject.activeSelf);

        string heard = Heard(() =>
        {
            StandInDevices.PressButton(InputAction.InGame_Working.PlacePart);
            Frames(2);
        });
        Assert.Equal("sound: partCantBePlaced\n", heard.Replace("\r", ""));
        // The refused press keeps the same held copy, and the total stays at the one placed belt's
        // 50.
        Assert.Same(copy, scene.builder.GetPartBeingPlaced());
        Assert.Equal(50, scene.builder.GetTotalKitchenCost());

        // Marking (5,5) as missing makes that tile refuse a part passed straight to PlacePart,
        // which neither adds the part nor changes the cost.
        scene.kitchen.missingTiles.Add(new Vector2(5, 5));
        KitchenPart fryer = AutomachefResources.KitchenParts.CreateNewInstance("Fryer");
        fryer.ourTransform.position = scene.kitchen.GetTileCoords(5, 5);
        Assert.Contains("partCantBePlaced", Heard(() => scene.builder.PlacePart(fryer)));
        Assert.DoesNotContain(fryer, scene.kitchen.GetAllKitchenParts());
        Assert.Equal(50, scene.builder.GetTotalKitchenCost());
    }

    [Fact]
    public void ImmovablePartsCostNothingAndAMovedPartLeavesTheTotalUntilPutBack()
    {
        LevelScene scene = LevelScene.Build("1-3");
        Frames(30);
        // The 50 shown here is the belt at (8,3) alone, as picking it up below drops the total to
        // 0, so the immovable part adds nothing.
        Assert.True(scene.kitchen.GetPartAt(9, 3).immovable);
        Assert.Equal("50 / 3000", scene.status.fundsText.text);

        Hold(scene, 9, 3);
        StandInDevices.PressButton(InputAction.InGame_Standard.MovePart);
        Frames(2);
        // MovePart over the immovable part picks nothing up.
        Assert.Null(scene.builder.GetPartBeingPlaced());

        Hold(scene, 8, 3);
        StandInDevices.PressButton(InputAction.InGame_Standard.MovePart);
        Frames(2);
        KitchenPart belt = scene.builder.GetPartBeingPlaced();
        Assert.Equal("Belt", belt.internalName);
        Assert.Equal("0 / 3000", scene.status.fundsText.text);
        Hold(scene, 5, 5);
        // Back cancels the move, and the same belt object returns to (8,3) rather than to the
        // hovered (5,5), with its cost counted again.
        StandInDevices.PressButton(InputAction.UI.Back);
        Frames(2);
        Assert.Same(belt, scene.kitchen.GetPartAt(8, 3));
        Assert.Equal("50 / 3000", scene.status.fundsText.text);
    }

    [Fact]
    public void PauseMenuStopsTheBuilderAndStartingTheSimulationDropsTheHeldPart()
    {
        LevelScene scene = LevelScene.Build("1-1");
        Frames(2);
        scene.builder.CreatePart(scene.Prefab("Fryer"));
        // While a part is held, the keyboard pause does not open the menu.
        StandInDevices.PressButton(InputAction.InGame_Global.Pause_Keyboard);
        Frames(2);
        Assert.False(scene.menu.IsOpen());

        scene.menu.Open();
        // With the menu open, Back does not reach the builder, so the Fryer is still held.
        StandInDevices.PressButton(InputAction.UI.Back);
        Frames(2);
        Assert.NotNull(scene.builder.GetPartBeingPlaced());

        scene.menu.Close();
        StandInDevices.PressButton(InputAction.InGame_WorldOrHUD.StartSimulation);
        Frames(2);
        Assert.True(scene.kitchen.IsSimRunning());
        Assert.Null(scene.builder.GetPartBeingPlaced());
    }

    /// <summary>
    /// Places a part without input: positions it on the tile's world point, turns it, then hands it
    /// to the builder singleton of whichever level is current.
    /// </summary>
    private static void Put(string name, int x, int z, CardinalPoint facing)
    {
        KitchenPart part = AutomachefResources.KitchenParts.CreateNewInstance(name);
        part.ourTransform.position = Initializer.GetInstance().kitchen.GetTileCoords(x, z);
        part.SetRotation(facing);
        KitchenBuilder.GetInstance().PlacePart(part, false);
    }

    /// <summary>
    /// The tests rely on these three frames for the held part's position and smart rotation to
    /// update before they check it.
    /// </summary>
    private static void Hold(LevelScene scene, int x, int z)
    {
        StandInDevices.MoveMouse(scene.ScreenPointOfTile(x, z));
        Frames(3);
    }

    /// <summary>
    /// Captures everything written to Console.Out while the action runs. The finally restores the
    /// previous writer even when the action throws, so later output is printed normally.
    /// </summary>
    private static string Heard(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter heard = new StringWriter();
        Console.SetOut(heard);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return heard.ToString();
    }
}
