/// <summary>
/// Key actions read by the properties card; each value is the Rewired action id.
/// </summary>
public enum KeyAction
{
    Delete = InputAction.InGame_Working.Delete
}
