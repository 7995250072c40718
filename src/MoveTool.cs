/// <summary>
/// Selects several parts to move them together.
/// </summary>
public class MoveTool : AbstractTool
{
}
