/*
 * Gives names to Rewired's integer identifiers for input actions, players and input categories, so
 * calls into Rewired can pass a named constant instead of a bare number. Actions are grouped in
 * nested static classes, one per input category. Each constant carries an ActionIdFieldInfo
 * attribute, from the Rewired.Dev namespace, with its category and friendly name. Player IDs and
 * category IDs follow as separate static classes. Everything is a compile-time const, so there is
 * no state and no call order to respect.
 */
using Rewired;
using Rewired.Data.Mapping;
using Rewired.Dev;
using System;

// Player & Action IDs

#region Action IDs

public static class InputAction
{
    #region Categories

#pragma warning disable CS0436 // Type conflicts with imported type
    /// <summary>
    /// The 59 action constants across all categories use each value from 0 to 58 exactly once.
    /// Values are grouped by category rather than by number, so UI alone holds 0, 1, 17, 18, 20 and
    /// 25 to 27. A new action should take an unused value, 59 or above. Rewired identifies actions
    /// by this number, so each value has to agree with the action of the same ID in Rewired's input
    /// data.
    /// </summary>
    public static class UI
    {
        // For UI actions.

        [ActionIdFieldInfo(categoryName = "For UI actions.", friendlyName = "Back, cancel, or close in the UI.")]
        public const int Back = 0;
        [ActionIdFieldInfo(categoryName = "For UI actions.", friendlyName = "Submit in the UI.")]
        public const int Submit = 1;
        [ActionIdFieldInfo(categoryName = "For UI actions.", friendlyName = "Switch to the tab to the left.")]
        public const int TabLeft = 17;
        [ActionIdFieldInfo(categoryName = "For UI actions.", friendlyName = "Switch to the tab to the right.")]
        public const int TabRight = 18;
        [ActionIdFieldInfo(categoryName = "For UI actions.", friendlyName = "Selecting.")]
        public const int Select = 20;
        [ActionIdFieldInfo(categoryName = "For UI actions.", friendlyName = "For scrolling.")]
        public const int Scroll = 25;
        [ActionIdFieldInfo(categoryName = "For UI actions.", friendlyName = "Horizontal on the UI.")]
        public const int Horizontal = 26;
        [ActionIdFieldInfo(categoryName = "For UI actions.", friendlyName = "Vertical on the UI.")]
        public const int Vertical = 27;
    }
#pragma warning restore CS0436

    /// <summary>
    /// These are public const fields, so each value is copied into calling code when that code
    /// compiles; changing a number here only takes effect in code rebuilt against it.
    /// </summary>
    public static class InGame_Standard
    {
        // The normal mode.

        [ActionIdFieldInfo(categoryName = "The normal mode.", friendlyName = "Configure the part under the mouse.")]
        public const int ConfigurePart = 4;
        [ActionIdFieldInfo(categoryName = "The normal mode.", friendlyName = "Move the part under the selector.")]
        public const int MovePart = 5;
        [ActionIdFieldInfo(categoryName = "The normal mode.", friendlyName = "Delete the selected part.")]
        public const int DeletePart = 6;
        [ActionIdFieldInfo(categoryName = "The normal mode.", friendlyName = "Increase decrease the simulation speed.")]
        public const int ChangeSimulationSpeed = 7;
    }

    public static class InGame_World
    {
        // Input in the game world.

        [ActionIdFieldInfo(categoryName = "Input in the game world.", friendlyName = "Move the world cursor left right.")]
        public const int NavigateTileHorizontal = 8;
        [ActionIdFieldInfo(categoryName = "Input in the game world.", friendlyName = "Move the world cursor up down.")]
        public const int NavigateTileVertical = 9;
        /// <summary>
        /// Cancel (46) has a different ID from UI.Back (0) and MoveElement.CancelMove (56), so
        /// handling one of them does not react to the other two.
        /// </summary>
        [ActionIdFieldInfo(categoryName = "Input in the game world.", friendlyName = "Cancel the current operation.")]
        public const int Cancel = 46;
    }

    /// <summary>
    /// Zoom and rotation each use two actions, one per direction, while panning uses one action per
    /// axis, horizontal and vertical.
    /// </summary>
    public static class InGame_Camera
    {
        // Camera control.

        [ActionIdFieldInfo(categoryName = "Camera control.", friendlyName = "Panning the camera left or right.")]
        public const int PanCameraHorizontal = 10;
        [ActionIdFieldInfo(categoryName = "Camera control.", friendlyName = "Panning the camera up or down.")]
        public const int PanCameraVertical = 11;
        [ActionIdFieldInfo(categoryName = "Camera control.", friendlyName = "Zooming the camera in.")]
        public const int ZoomCameraIn = 12;
        [ActionIdFieldInfo(categoryName = "Camera control.", friendlyName = "Zooming the camera out.")]
        public const int ZoomCameraOut = 13;
        [ActionIdFieldInfo(categoryName = "Camera control.", friendlyName = "Rotate the camera left.")]
        public const int RotateCameraLeft = 14;
        [ActionIdFieldInfo(categoryName = "Camera control.", friendlyName = "Rotate the camera right.")]
        public const int RotateCameraRight = 15;
        [ActionIdFieldInfo(categoryName = "Camera control.", friendlyName = "Change to the next camera rotation step.")]
        public const int CycleCamera = 16;
    }

    /// <summary>
    /// Pause has two IDs, 19 for the keyboard and 53 for the joystick, so code that opens the pause
    /// menu must check both to cover either device.
    /// </summary>
    public static class InGame_Global
    {
        // Global in-game actions.

        [ActionIdFieldInfo(categoryName = "Global in-game actions.", friendlyName = "Open close the pause menu using the keyboard action.")]
        public const int Pause_Keyboard = 19;
        [ActionIdFieldInfo(categoryName = "Global in-game actions.", friendlyName = "Open close the pause menu using the joystick action.")]
        public const int Pause_Joystick = 53;
    }

    /// <summary>
    /// SimSpeed_Paused to SimSpeed_Maximum (21 to 24) each jump straight to one speed, while
    /// SimSpeed_Previous and SimSpeed_Next (38, 39) step from the current speed, going by their
    /// attribute text.
    /// </summary>
    public static class InGame_Simulation
    {
        // Active whilst running a simulation.

        [ActionIdFieldInfo(categoryName = "Active whilst running a simulation.", friendlyName = "Shortcut to pause the simulation.")]
        public const int SimSpeed_Paused = 21;
        [ActionIdFieldInfo(categoryName = "Active whilst running a simulation.", friendlyName = "Shortcut to play the simulation at normal speed.")]
        public const int SimSpeed_Normal = 22;
        [ActionIdFieldInfo(categoryName = "Active whilst running a simulation.", friendlyName = "Shortcut to play the simulation at a faster speed.")]
        public const int SimSpeed_Fast = 23;
        [ActionIdFieldInfo(categoryName = "Active whilst running a simulation.", friendlyName = "Shortcut to play the simulation at the maximum speed.")]
        public const int SimSpeed_Maximum = 24;
        [ActionIdFieldInfo(categoryName = "Active whilst running a simulation.", friendlyName = "Stop the simulation.")]
        public const int StopSimulation = 37;
        [ActionIdFieldInfo(categoryName = "Active whilst running a simulation.", friendlyName = "Decrease the simulation speed.")]
        public const int SimSpeed_Previous = 38;
        [ActionIdFieldInfo(categoryName = "Active whilst running a simulation.", friendlyName = "Increase the simulation speed.")]
        public const int SimSpeed_Next = 39;
        [ActionIdFieldInfo(categoryName = "Active whilst running a simulation.", friendlyName = "Move to the next lense, if applicable.")]
        public const int CycleLensesRight = 50;
        [ActionIdFieldInfo(categoryName = "Active whilst running a simulation.", friendlyName = "Move to the previous lense, if applicable.")]
        public const int CycleLensesLeft = 51;
    }

    /// <summary>
    /// SelectPart (3) serves outside edit mode; InGame_EditSelection has its own
    /// SelectPart_EditMode (35) with the same meaning under a separate ID.
    /// </summary>
    public static class InGame_Selecting
    {
        // Standard or tool part selection.

        [ActionIdFieldInfo(categoryName = "Standard or tool part selection.", friendlyName = "Select the part under the mouse.")]
        public const int SelectPart = 3;
        [ActionIdFieldInfo(categoryName = "Standard or tool part selection.", friendlyName = "Confirm the selection of a group of parts.")]
        public const int ConfirmSelection = 45;
    }

    public static class InGame_Working
    {
        // Part placement et. al.

        [ActionIdFieldInfo(categoryName = "Part placement et. al.", friendlyName = "Place the part at the selected position.")]
        public const int PlacePart = 2;
        [ActionIdFieldInfo(categoryName = "Part placement et. al.", friendlyName = "Switch between the variants of a part.")]
        public const int TogglePartVariant = 42;
        [ActionIdFieldInfo(categoryName = "Part placement et. al.", friendlyName = "Left rotation.")]
        public const int RotateLeft = 43;
        [ActionIdFieldInfo(categoryName = "Part placement et. al.", friendlyName = "Right rotation.")]
        public const int RotateRight = 44;
        /// <summary>
        /// Delete (49) has the same friendly name as InGame_Selection.DeleteSelection (32) but a
        /// separate ID, so the two are read and handled independently.
        /// </summary>
        [ActionIdFieldInfo(categoryName = "Part placement et. al.", friendlyName = "Delete the selection.")]
        public const int Delete = 49;
    }

    public static class InGame_Selection
    {
        // In-game, having marqueed a selection of parts.

        [ActionIdFieldInfo(categoryName = "In-game, having marqueed a selection of parts.", friendlyName = "Clone the selection.")]
        public const int CloneSelection = 30;
        [ActionIdFieldInfo(categoryName = "In-game, having marqueed a selection of parts.", friendlyName = "Move the selection.")]
        public const int MoveSelection = 31;
        [ActionIdFieldInfo(categoryName = "In-game, having marqueed a selection of parts.", friendlyName = "Delete the selection.")]
        public const int DeleteSelection = 32;
        [ActionIdFieldInfo(categoryName = "In-game, having marqueed a selection of parts.", friendlyName = "Edit the selection.")]
        public const int EditSelection = 33;
        [ActionIdFieldInfo(categoryName = "In-game, having marqueed a selection of parts.", friendlyName = "Confirm the selected parts to be made into a blueprint.")]
        public const int ConfirmBlueprint = 34;
    }

    public static class InGame_EditSelection
    {
        // In-game, editing a marqueed a series of parts.

        [ActionIdFieldInfo(categoryName = "In-game, editing a marqueed a series of parts.", friendlyName = "Adds removes a part to from the selection.")]
        public const int ToggleInSelection = 28;
        [ActionIdFieldInfo(categoryName = "In-game, editing a marqueed a series of parts.", friendlyName = "Complete the selection.")]
        public const int FinishSelection = 29;
        [ActionIdFieldInfo(categoryName = "In-game, editing a marqueed a series of parts.", friendlyName = "Equivalent to SelectPart in InGame.")]
        public const int SelectPart_EditMode = 35;
    }

    /// <summary>
    /// ToggleFocusBack (52) is a second action that only returns focus to the game, beside the
    /// two-way ToggleFocus (36).
    /// </summary>
    public static class InGame_Focus
    {
        // Special category for toggling focus.

        [ActionIdFieldInfo(categoryName = "Special category for toggling focus.", friendlyName = "Toggle focus between the game world and the UI.")]
        public const int ToggleFocus = 36;
        [ActionIdFieldInfo(categoryName = "Special category for toggling focus.", friendlyName = "Design request, alternate button to focus back on the game.")]
        public const int ToggleFocusBack = 52;
        [ActionIdFieldInfo(categoryName = "Special category for toggling focus.", friendlyName = "Toggle focus to the scenario modal on PC.")]
        public const int ToggleFocusScenario = 58;
    }

    /// <summary>
    /// The two actions here, toggling recipes and starting the simulation, share this single
    /// category.
    /// </summary>
    public static class InGame_WorldOrHUD
    {
        // Special category for toggling the recipes popup.

        [ActionIdFieldInfo(categoryName = "Special category for toggling the recipes popup.", friendlyName = "Toggle the recipes popup.")]
        public const int ToggleRecipes = 47;
        [ActionIdFieldInfo(categoryName = "Special category for toggling the recipes popup.", friendlyName = "Start the simulation.")]
        public const int StartSimulation = 48;
    }

    public static class InGame_Robot
    {
        // Interaction with the robot.

        [ActionIdFieldInfo(categoryName = "Interaction with the robot.", friendlyName = "Conitnue the dialogue.")]
        public const int Continue = 40;
    }

    /// <summary>
    /// OnMouseActive is read as an ordinary action ID like the others in this file.
    /// </summary>
    public static class MouseDetection
    {
        // Detects mouse input because the event is unreliable.

        [ActionIdFieldInfo(categoryName = "Detects mouse input because the event is unreliable.", friendlyName = "When the mouse is active.")]
        public const int OnMouseActive = 41;
    }

    public static class Splash
    {
        // The splash screen.

        [ActionIdFieldInfo(categoryName = "The splash screen.", friendlyName = "Enter the main menu.")]
        public const int Start = 57;
    }

    /// <summary>
    /// Unlike the other classes, MoveElement has no descriptive comment, and its attribute category
    /// name, Move computer instruction, differs from the class name. Its three actions move an
    /// element up or down or leave move mode.
    /// </summary>
    public static class MoveElement
    {
        [ActionIdFieldInfo(categoryName = "Move computer instruction", friendlyName = "Move element up")]
        public const int MoveUp = 54;
        [ActionIdFieldInfo(categoryName = "Move computer instruction", friendlyName = "Move element down")]
        public const int MoveDown = 55;
        [ActionIdFieldInfo(categoryName = "Move computer instruction", friendlyName = "Cancel move mode")]
        public const int CancelMove = 56;
    }

    #endregion Categories
}

#endregion Action IDs

#region Player IDs

/// <summary>
/// System (9999999) sits far from Player (0), so the two IDs cannot collide.
/// </summary>
public static class InputPlayer
{
    // The system.
    [PlayerIdFieldInfo(friendlyName = "System")]
    public const int System = 9999999;

    // The player.
    [PlayerIdFieldInfo(friendlyName = "The player.")]
    public const int Player = 0;
}

#endregion Player IDs

/// <summary>
/// Numeric identifiers of the input categories.
/// </summary>
static public class InputCategory
{
    /// <summary>
    /// Category IDs are a separate numbering from action IDs, so 3 means InGame_Global here but
    /// InGame_Selecting.SelectPart as an action. Values run from 0 to 16 with no repeats, and
    /// Default (0) has no matching class in InputAction.
    /// </summary>
    public const int Default = 0;
    /// <summary>
    /// Splash is 16, the highest value, although it is listed second; member order here does not
    /// follow the numbers.
    /// </summary>
    public const int Splash = 16;
    public const int UI = 1;
    public const int MouseDetector = 2;
    public const int InGame_Global = 3;
    public const int InGame_Robot = 4;
    public const int InGame_Focus = 5;
    public const int InGame_WorldOrHUD = 6;
    public const int InGame_Camera = 7;
    public const int InGame_World = 8;
    public const int InGame_Standard = 9;
    public const int InGame_Selecting = 10;
    public const int InGame_Working = 11;
    public const int InGame_EditSelection = 12;
    public const int InGame_Selection = 13;
    public const int InGame_Simulation = 14;
    /// <summary>
    /// MoveElement (15) is the category of the InputAction.MoveElement actions 54 to 56.
    /// </summary>
    public const int MoveElement = 15;
}
