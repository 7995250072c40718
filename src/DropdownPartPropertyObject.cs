using MaterialUI;
using UnityEngine.UI;

/// <summary>
/// A row with a dropdown; also the number spinner's row.
/// </summary>
public class DropdownPartPropertyObject : BasePartPropertyObject
{
    public Text Label;
    public MaterialDropdown Dropdown;
    public DropdownIcon DropdownIcon;
}
