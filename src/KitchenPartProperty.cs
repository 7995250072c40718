using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// One editable property of a part: its values and the row of the properties card bound to it.
/// selectedValue is an index into friendlyValues for dropdowns, the number itself for sliders, and
/// a bit mask of the ticked friendlyValues for multiselects; spinnerValue is the number of a
/// dropdown-and-spinner.
/// </summary>
[Serializable]
public class KitchenPartProperty
{
    public KitchenPartPropertyType type;
    public string name = "";
    public Texture icon;
    [NonSerialized]
    public UnityAction buttonAction;
    [NonSerialized]
    public LabelContents labelContents;
    public List<string> friendlyValues = new List<string>();
    public bool hasIcons;
    public List<string> friendlyValuesIcons = new List<string>();
    public int min;
    public int max;
    public int step = 1;
    public int selectedValue;
    public int spinnerValue;

    public BasePartPropertyObject PropertyObject { get; set; }

    public void SetValuesFromPropertyObject()
    {
        selectedValue = GetValueFromPropertyObject();
        spinnerValue = GetSpinnerValueFromPropertyObject();
    }

    /// <summary>
    /// The value the bound row shows; the stored value when there is no row.
    /// </summary>
    public int GetValueFromPropertyObject()
    {
        if (PropertyObject is MultiselectPartPropertyObject)
        {
            return ((MultiselectPartPropertyObject)PropertyObject).GetSelectedMask();
        }
        MaterialUI.MaterialDropdown dropdown = null;
        if (PropertyObject is DropdownPartPropertyObject)
        {
            dropdown = ((DropdownPartPropertyObject)PropertyObject).Dropdown;
        }
        else if (PropertyObject is DropdownWithButtonPartPropertyObject)
        {
            dropdown = ((DropdownWithButtonPartPropertyObject)PropertyObject).Dropdown;
        }
        else if (PropertyObject is DropdownAndSpinnerPartPropertyObject)
        {
            dropdown = ((DropdownAndSpinnerPartPropertyObject)PropertyObject).Dropdown;
        }
        if (dropdown == null || dropdown.currentlySelected < 0)
        {
            return selectedValue;
        }
        // The number spinner lists min to max by step.
        return type == KitchenPartPropertyType.Slider ? min + dropdown.currentlySelected * step : dropdown.currentlySelected;
    }

    public int GetSpinnerValueFromPropertyObject()
    {
        DropdownAndSpinnerPartPropertyObject row = PropertyObject as DropdownAndSpinnerPartPropertyObject;
        if (row == null || row.Spinner.currentlySelected < 0)
        {
            return spinnerValue;
        }
        return min + row.Spinner.currentlySelected * step;
    }

    public string GetStringRepresentationForValue(int value, int spinnerValue)
    {
        switch (type)
        {
            case KitchenPartPropertyType.Dropdown:
            case KitchenPartPropertyType.DropdownWithButton:
                return GetFriendlyValue(value);
            case KitchenPartPropertyType.DropdownAndSpinner:
                return GetFriendlyValue(value) + " " + spinnerValue;
            case KitchenPartPropertyType.Multiselect:
                List<string> ticked = new List<string>();
                for (int i = 0; i < friendlyValues.Count; i++)
                {
                    if ((value & (1 << i)) != 0)
                    {
                        ticked.Add(friendlyValues[i]);
                    }
                }
                return string.Join(", ", ticked);
            case KitchenPartPropertyType.Slider:
            case KitchenPartPropertyType.Hidden:
                return value.ToString();
            default:
                return name;
        }
    }

    public string GetStringRepresentation()
    {
        return GetStringRepresentationForValue(selectedValue, spinnerValue);
    }

    private string GetFriendlyValue(int value)
    {
        return value >= 0 && value < friendlyValues.Count ? friendlyValues[value] : "";
    }
}
