/// <summary>
/// The registries that make the game's resources from their data files.
/// </summary>
public static class AutomachefResources
{
    public static readonly KitchenPartsRes KitchenParts = new KitchenPartsRes();
    public static readonly LevelsRes Levels = new LevelsRes();
    public static readonly MiscRes Misc = new MiscRes();
}
