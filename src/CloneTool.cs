/// <summary>
/// Selects several parts to copy them.
/// </summary>
public class CloneTool : AbstractTool
{
}
