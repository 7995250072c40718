/// <summary>
/// Selects parts to save as a blueprint.
/// </summary>
public class BlueprintTool : AbstractTool
{
}
