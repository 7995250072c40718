using MaterialUI;
using UnityEngine.UI;

/// <summary>
/// A row with a dropdown and a button.
/// </summary>
public class DropdownWithButtonPartPropertyObject : BasePartPropertyObject
{
    public Text Label;
    public RawImage Image;
    public MaterialDropdown Dropdown;
    public DropdownIcon DropdownIcon;
    public MaterialButton Button;
}
