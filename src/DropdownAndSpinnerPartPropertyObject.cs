using MaterialUI;
using UnityEngine.UI;

/// <summary>
/// A row with a dropdown, a number spinner and an optional button.
/// </summary>
public class DropdownAndSpinnerPartPropertyObject : BasePartPropertyObject
{
    public Text Label;
    public RawImage MachineIcon;
    public MaterialDropdown Dropdown;
    public DropdownIcon DropdownIcon;
    public MaterialDropdown Spinner;
    public MaterialButton Button;
}
