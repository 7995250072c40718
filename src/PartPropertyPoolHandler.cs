/*
 * Builds property-card rows in code and recycles them by kind. Each public getter names a kind
 * string and a builder. Get reuses a free row of that kind, or else makes a new inactive child
 * with PartPropertyEnabler, T17PropertySelected and the builder's components, and records the
 * row's kind so Return can file it back. A row handed out is inactive and parented under the pool,
 * so the caller must place it and show it.
 */
using System;
using System.Collections.Generic;
using MaterialUI;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Hands out the rows of the properties card and takes them back for reuse. A row is built the
/// first time its kind is asked for and none is free.
/// </summary>
public class PartPropertyPoolHandler : MonoBehaviour
{
    /// <summary>
    /// Free rows by kind string. Get creates a kind's list on the first request for that kind, so
    /// the list exists before any row of that kind can be returned.
    /// </summary>
    private Dictionary<string, List<BasePartPropertyObject>> m_freeRows = new Dictionary<string, List<BasePartPropertyObject>>();
    /// <summary>
    /// Holds the kind of every row this pool built, set once when the row is built. Return needs it
    /// because kinds that share a builder give rows of the same type.
    /// </summary>
    private Dictionary<BasePartPropertyObject, string> m_rowKinds = new Dictionary<BasePartPropertyObject, string>();

    /// <summary>
    /// Dropdown, DropdownProgComp and NumberSpinner all build the same row type, but each kind
    /// keeps its own free list, so a row returned as one kind is never handed out as another.
    /// </summary>
    public DropdownPartPropertyObject GetDropdown() { return Get("Dropdown", BuildDropdown); }
    public DropdownPartPropertyObject GetDropdownProgComp() { return Get("DropdownProgComp", BuildDropdown); }
    public DropdownPartPropertyObject GetNumberSpinner() { return Get("NumberSpinner", BuildDropdown); }
    public ConnectPartPropertyObject GetConnectPart() { return Get("ConnectPart", BuildConnect); }
    public ConnectPartPropertyObject GetConnectProgCompPart() { return Get("ConnectProgCompPart", BuildConnect); }
    public DropdownAndSpinnerPartPropertyObject GetDropdownAndSpinner() { return Get("DropdownAndSpinner", BuildDropdownAndSpinner); }
    public DropdownWithButtonPartPropertyObject GetDropdownWithButton() { return Get("DropdownWithButton", BuildDropdownWithButton); }
    public DropdownWithButtonPartPropertyObject GetDropdownWithButtonProgComp() { return Get("DropdownWithButtonProgComp", BuildDropdownWithButton); }
    public LabelWithButtonPartPropertyObject GetLabelWithButton() { return Get("LabelWithButton", BuildLabelWithButton); }
    public LabelPartPropertyObject GetLabel() { return Get("Label", BuildLabel); }
    public MultiselectPartPropertyObject GetMultiselect() { return Get("Multiselect", BuildMultiselect); }

    /// <summary>
    /// The row goes inactive under the pool until it is handed out again.
    /// </summary>
    public void Return(BasePartPropertyObject row)
    {
        row.gameObject.SetActive(false);
        // Passing false keeps the row's local position, rotation and scale rather than its world
        // ones.
        row.transform.SetParent(transform, false);
        // The row must have come from Get, or the kind lookup throws KeyNotFoundException.
        // Returning the same row twice adds it to the free list twice.
        m_freeRows[m_rowKinds[row]].Add(row);
    }

    private T Get<T>(string kind, Func<GameObject, T> build) where T : BasePartPropertyObject
    {
        List<BasePartPropertyObject> free;
        // The first request for a kind makes its empty list here.
        if (!m_freeRows.TryGetValue(kind, out free))
        {
            free = new List<BasePartPropertyObject>();
            m_freeRows[kind] = free;
        }
        // Free rows are taken from the end, so the last returned is the first reused. Returning A
        // and then B of kind Label makes the next GetLabel give B. The cast holds because a kind's
        // list only holds rows built by that kind's builder.
        if (free.Count > 0)
        {
            T pooled = (T)free[free.Count - 1];
            free.RemoveAt(free.Count - 1);
            return pooled;
        }
        // With no free row, a fresh row is built under the pool and made inactive at once so it
        // never shows before the caller places it. The shared components go on before the
        // kind-specific one.
        GameObject rowObject = NewChild(transform, kind);
        rowObject.SetActive(false);
        rowObject.AddComponent<PartPropertyEnabler>();
        rowObject.AddComponent<T17PropertySelected>();
        T row = build(rowObject);
        m_rowKinds[row] = kind;
        return row;
    }

    private static GameObject NewChild(Transform parent, string name)
    {
        GameObject child = new GameObject(name, typeof(RectTransform));
        child.transform.SetParent(parent, false);
        return child;
    }

    private static Text NewText(Transform parent, string name)
    {
        return NewChild(parent, name).AddComponent<Text>();
    }

    private static RawImage NewImage(Transform parent, string name)
    {
        return NewChild(parent, name).AddComponent<RawImage>();
    }

    private static MaterialButton NewButton(Transform parent, string name)
    {
        // The MaterialButton points at a Button on its own object and at a Text on a child named
        // Text.
        GameObject buttonObject = NewChild(parent, name);
        MaterialButton button = buttonObject.AddComponent<MaterialButton>();
        button.buttonObject = buttonObject.AddComponent<Button>();
        button.text = NewText(buttonObject.transform, "Text");
        return button;
    }

    private static MaterialDropdown NewDropdown(Transform parent, string name, out DropdownIcon icon)
    {
        MaterialDropdown dropdown = NewChild(parent, name).AddComponent<MaterialDropdown>();
        // The DropdownIcon sits on the dropdown's own object and draws into a RawImage child named
        // Icon. The icon goes back through the out parameter so the caller can store it.
        icon = dropdown.gameObject.AddComponent<DropdownIcon>();
        icon.dropdown = dropdown;
        icon.image = NewImage(dropdown.transform, "Icon");
        return dropdown;
    }

    private static DropdownPartPropertyObject BuildDropdown(GameObject rowObject)
    {
        DropdownPartPropertyObject row = rowObject.AddComponent<DropdownPartPropertyObject>();
        row.Label = NewText(rowObject.transform, "Label");
        row.Dropdown = NewDropdown(rowObject.transform, "Dropdown", out row.DropdownIcon);
        return row;
    }

    private static ConnectPartPropertyObject BuildConnect(GameObject rowObject)
    {
        ConnectPartPropertyObject row = rowObject.AddComponent<ConnectPartPropertyObject>();
        row.Button = NewButton(rowObject.transform, "Button");
        return row;
    }

    private static DropdownAndSpinnerPartPropertyObject BuildDropdownAndSpinner(GameObject rowObject)
    {
        DropdownAndSpinnerPartPropertyObject row = rowObject.AddComponent<DropdownAndSpinnerPartPropertyObject>();
        DropdownIcon spinnerIcon;
        row.Label = NewText(rowObject.transform, "Label");
        row.MachineIcon = NewImage(rowObject.transform, "MachineIcon");
        row.Dropdown = NewDropdown(rowObject.transform, "Dropdown", out row.DropdownIcon);
        row.Spinner = NewDropdown(rowObject.transform, "Spinner", out spinnerIcon);
        row.Button = NewButton(rowObject.transform, "Button");
        return row;
    }

    private static DropdownWithButtonPartPropertyObject BuildDropdownWithButton(GameObject rowObject)
    {
        DropdownWithButtonPartPropertyObject row = rowObject.AddComponent<DropdownWithButtonPartPropertyObject>();
        row.Label = NewText(rowObject.transform, "Label");
        row.Image = NewImage(rowObject.transform, "Image");
        row.Dropdown = NewDropdown(rowObject.transform, "Dropdown", out row.DropdownIcon);
        row.Button = NewButton(rowObject.transform, "Button");
        return row;
    }

    private static LabelWithButtonPartPropertyObject BuildLabelWithButton(GameObject rowObject)
    {
        LabelWithButtonPartPropertyObject row = rowObject.AddComponent<LabelWithButtonPartPropertyObject>();
        row.Label = NewText(rowObject.transform, "Label");
        row.MachineIcon = NewImage(rowObject.transform, "MachineIcon");
        row.Button = NewButton(rowObject.transform, "Button");
        return row;
    }

    /// <summary>
    /// The card hides a label's whole row through Label.transform.parent.parent.parent.
    /// </summary>
    private static LabelPartPropertyObject BuildLabel(GameObject rowObject)
    {
        LabelPartPropertyObject row = rowObject.AddComponent<LabelPartPropertyObject>();
        // The nesting is row, Content, Holder, Label, so three parent steps up from the label
        // reach the row object; adding or removing a level changes what the card hides.
        row.Label = NewText(NewChild(NewChild(rowObject.transform, "Content").transform, "Holder").transform, "Label");
        // The placeholder text a label made in the editor has, so contents that come back empty
        // differ from it and hide the row the first time too.
        row.Label.text = "New Text";
        return row;
    }

    private static MultiselectPartPropertyObject BuildMultiselect(GameObject rowObject)
    {
        MultiselectPartPropertyObject row = rowObject.AddComponent<MultiselectPartPropertyObject>();
        row.Label = NewText(rowObject.transform, "Label");
        // The checkbox list sits on a child named Checkboxes, not on the row object itself.
        row.DynamicList = NewChild(rowObject.transform, "Checkboxes").AddComponent<T17DynamicList>();
        return row;
    }
}
