/*
 * Checks how the controller interface switches between mouse-and-keyboard and controller modes,
 * moves focus among game world, HUD, scenario HUD, UI and robot, and enables input map categories
 * for each state. Press sends a button from a device, a joystick unless stated otherwise, and
 * waits three frames. Pad connects a joystick and presses ToggleFocus to enter controller mode.
 * Categories reads the sorted category ids of player 0's enabled maps.
 */
using System.Linq;
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using static ControllerInterface.ControlFocus;
using Mode = ControllerInterface.ControlMode;
using Type = ControllerInterface.WorldControlType;

public class ControllerInterfaceTests : GameTest
{
    LevelScene scene;
    ControllerInterface ci => scene.controllerInterface;

    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts in a freshly built level
    /// 1-1.
    /// </summary>
    public ControllerInterfaceTests() { scene = LevelScene.Build("1-1"); Frames(2); }

    static int[] Categories() => ReInput.players.GetPlayer(0).controllers.maps.GetAllMaps().Where(m => m.enabled).Select(m => m.categoryId).OrderBy(i => i).ToArray();

    static void Press(int action, ControllerType from = ControllerType.Joystick) { StandInDevices.PressButton(action, from); Frames(3); }

    /// <summary>
    /// This first pad press switches the mode, and the focus stays GameWorld, as the first test
    /// asserts.
    /// </summary>
    static void Pad() { StandInDevices.ConnectJoystick(); Press(InputAction.InGame_Focus.ToggleFocus); }

    void PlaceCounter(int x, int z)
    {
        scene.builder.CreatePart(scene.Prefab("Counter"));
        StandInDevices.MoveMouse(scene.ScreenPointOfTile(x, z));
        Press(InputAction.InGame_Working.PlacePart, ControllerType.Mouse);
    }

    [Fact]
    public void PadSwitchesToControllerKeySwitchesBack()
    {
        StandInDevices.MoveMouse(Vector2.one);
        Frames(2);
        Pad();
        Assert.Equal((Mode.Controller, GameWorld), (ci.controlMode, ci.controlFocus));
        Press(InputAction.InGame_Focus.ToggleFocus);
        Assert.Equal(HUD, ci.controlFocus);
        // Controller mode locks and hides the cursor.
        Assert.Equal((CursorLockMode.Locked, false), (Cursor.lockState, Cursor.visible));
        Screen.fullScreen = false;
        // The keyboard press returns to mouse-and-keyboard mode and unlocks and shows the cursor,
        // but it does not open the pause menu.
        Press(InputAction.InGame_Global.Pause_Keyboard, ControllerType.Keyboard);
        Assert.False(scene.menu.IsOpen());
        Assert.Equal((Mode.MouseAndKeyboard, CursorLockMode.None, true), (ci.controlMode, Cursor.lockState, Cursor.visible));
    }

    [Fact]
    public void FocusTogglesRefusedWhileMoving()
    {
        PlaceCounter(2, 3);
        // Starting a move of the placed counter makes the next focus toggle fail.
        Press((int)ButtonCode.MoveMachine, ControllerType.Keyboard);
        Pad();
        Press(InputAction.InGame_Focus.ToggleFocus);
        Assert.Equal(GameWorld, ci.controlFocus);
        Press((int)ButtonCode.Back);
        scene.builder.CreatePart(scene.Prefab("Counter"));
        // A newly created part, unlike a move, does not block the toggle: focus goes to the HUD
        // and the held part is dropped.
        Press(InputAction.InGame_Focus.ToggleFocus);
        Assert.Equal(HUD, ci.controlFocus);
        Assert.False(scene.builder.IsSomethingBeingPlaced());
        Press(InputAction.InGame_Focus.ToggleFocusScenario);
        Assert.Equal(ScenarioHUD, ci.controlFocus);
    }

    [Fact]
    public void CategoriesMatchTheState()
    {
        StandInDevices.MoveMouse(Vector2.one);
        scene.builder.CreatePart(scene.Prefab("Counter"));
        Frames(2);
        Assert.Equal(new[] { 3, 11, 17, 18 }, Categories());
        ci.SetControlMode(Mode.Controller);
        ci.SetWorldControlType(Type.Highlight);
        Frames(1);
        Assert.Equal(new[] { 3, 5, 6, 9, 10, 13, 17, 18 }, Categories());
    }

    [Fact]
    public void LockedChangesApplyOnUnlock()
    {
        Pad();
        Press(InputAction.InGame_Global.Pause_Joystick);
        // While paused, focus and world control type requests are held back and the focus stays
        // UI. The last focus request, GameWorld, applies on unpausing, and category 12 shows that
        // the world control type was applied too.
        ci.SetControlFocus(ScenarioHUD);
        ci.SetControlFocus(GameWorld);
        ci.SetWorldControlType(Type.EditSelection);
        Assert.Equal(UI, ci.controlFocus);
        Press(InputAction.InGame_Global.Pause_Joystick);
        Assert.Equal(GameWorld, ci.controlFocus);
        Assert.Contains(12, Categories());
    }

    [Fact]
    public void ManagedFocusParkedWhilePaused()
    {
        Pad();
        ci.SetManagedFocus(Robot);
        // The managed Robot focus wins over this plain focus request, and opening the menu parks
        // it under UI until the menu closes.
        ci.SetControlFocus(GameWorld);
        Assert.Equal(Robot, ci.controlFocus);
        scene.menu.Open();
        Assert.Equal(UI, ci.controlFocus);
        scene.menu.Close();
        Assert.Equal(Robot, ci.controlFocus);
    }

    [Fact]
    public void PartUnderPointerOrTileCursor()
    {
        PlaceCounter(1, 1);
        KitchenPart part = scene.kitchen.GetPartAt(1, 1);
        Assert.Same(part, ci.GetPartUnderSelector());
        EventSystem.pointerOverUI = true;
        Assert.Null(ci.GetPartUnderSelector());
        EventSystem.pointerOverUI = false;
        // Raising the camera by 45 moves the part away from the pointer, so nothing is found.
        scene.camera.transform.position += new Vector3(0f, 45f, 0f);
        Assert.Null(ci.GetPartUnderSelector());
        StandInDevices.ConnectJoystick();
        // With a joystick connected and both tile navigation axes pushed, the selector finds the
        // counter again through the tile cursor instead of the pointer.
        StandInDevices.SetAxis(InputAction.InGame_World.NavigateTileHorizontal, 1f);
        StandInDevices.SetAxis(InputAction.InGame_World.NavigateTileVertical, 1f);
        Frames(1);
        Assert.Same(part, ci.GetPartUnderSelector());
    }
}
