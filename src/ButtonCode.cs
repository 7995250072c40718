/// <summary>
/// Logical buttons; each value is the Rewired action id it reads.
/// </summary>
public enum ButtonCode
{
    Back = InputAction.UI.Back,
    Cancel = InputAction.InGame_World.Cancel,
    MoveMachine = InputAction.InGame_Standard.MovePart,
    OpenPropertiesWindow = InputAction.InGame_Standard.ConfigurePart,
    RotateLeft = InputAction.InGame_Working.RotateLeft,
    RotateRight = InputAction.InGame_Working.RotateRight,
    Select = InputAction.InGame_Working.PlacePart,
    VariantSwitcher = InputAction.InGame_Working.TogglePartVariant
}
