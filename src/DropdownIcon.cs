using MaterialUI;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The icon beside a dropdown, showing the selected option's image.
/// </summary>
public class DropdownIcon : MonoBehaviour
{
    public MaterialDropdown dropdown;
    public RawImage image;

    public void UpdateIcon()
    {
        int selected = dropdown.currentlySelected;
        image.texture = selected >= 0 && selected < dropdown.optionDataList.Count && dropdown.optionDataList[selected].imageData != null
            ? dropdown.optionDataList[selected].imageData.texture
            : null;
    }
}
