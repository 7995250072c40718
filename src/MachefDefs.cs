/// <summary>
/// Rewired constants under the names the controller code uses; each value is the id of the same
/// action or category in InputData.cs.
/// </summary>
public static class MachefDefs
{
    public enum InGameInputActions
    {
        TOGGLEKITCHENCTRL = InputAction.InGame_Focus.ToggleFocus,
        TOGGLECAMERACTRL = InputAction.InGame_Focus.ToggleFocusBack,
        TOGGLESCENARIOCTRL = InputAction.InGame_Focus.ToggleFocusScenario
    }

    /// <summary>
    /// CONFIRMATION_POPUP and MONEY_COUNTER have no category in InputData.cs, so they take the
    /// next free ids.
    /// </summary>
    public enum InGameInputCategories
    {
        UIMKB = InputCategory.UI,
        UIBASE = InputCategory.InGame_Global,
        ROBOT = InputCategory.InGame_Robot,
        UICNTRL = InputCategory.InGame_Focus,
        UIWORLD = InputCategory.InGame_WorldOrHUD,
        GW_BASE = InputCategory.InGame_Standard,
        GW_WIRING = InputCategory.InGame_Selecting,
        GW_PLACING = InputCategory.InGame_Working,
        GW_EDITSELECTION = InputCategory.InGame_EditSelection,
        GW_WORLDSELECT = InputCategory.InGame_Selection,
        SIM = InputCategory.InGame_Simulation,
        CONFIRMATION_POPUP = 17,
        MONEY_COUNTER = 18
    }
}
