/// <summary>
/// Input actions that can be locked; each value is the Rewired action id.
/// </summary>
public enum ActionCode
{
    SwitchVariant = InputAction.InGame_Working.TogglePartVariant
}
