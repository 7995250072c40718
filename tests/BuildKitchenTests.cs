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
        scene.builder.CreatePart(scene.Prefab("Counter"));
        StandInDevices.MoveMouse(scene.ScreenPointOfTile(2, 3));
        Frames(2);
        StandInDevices.PressButton(InputAction.InGame_Working.PlacePart);
        Frames(2);

        KitchenPart placed = scene.kitchen.GetPartAt(2, 3);
        Assert.NotNull(placed);
        Assert.Equal("Counter", placed.internalName);
        Assert.Equal(placed.cost + " / 3000", scene.status.fundsText.text);
    }
}
