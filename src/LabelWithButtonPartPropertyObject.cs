using MaterialUI;
using UnityEngine.UI;

/// <summary>
/// A row of text with a machine icon and a button.
/// </summary>
public class LabelWithButtonPartPropertyObject : BasePartPropertyObject
{
    public Text Label;
    public RawImage MachineIcon;
    public MaterialButton Button;
}
