using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A row with one checkbox per value of the property; the ticked boxes make a bit mask.
/// </summary>
public class MultiselectPartPropertyObject : BasePartPropertyObject
{
    public Text Label;
    public T17DynamicList DynamicList;

    private List<LabelWithButtonPartPropertyObject> m_checkboxes = new List<LabelWithButtonPartPropertyObject>();
    private List<bool> m_ticked = new List<bool>();

    public override bool RequiresFullLayoutRebuild
    {
        get { return true; }
    }

    /// <summary>
    /// Takes a labelled button from the pool for each value; pressing it ticks or unticks it.
    /// </summary>
    public void CreateCheckboxesForProperty(KitchenPartProperty property, PartPropertyPoolHandler pool)
    {
        for (int i = 0; i < property.friendlyValues.Count; i++)
        {
            int index = i;
            LabelWithButtonPartPropertyObject checkbox = pool.GetLabelWithButton();
            checkbox.Label.text = property.friendlyValues[i];
            checkbox.Button.buttonObject.onClick.RemoveAllListeners();
            checkbox.Button.buttonObject.onClick.AddListener(() => m_ticked[index] = !m_ticked[index]);
            checkbox.transform.SetParent(DynamicList.transform, false);
            checkbox.gameObject.SetActive(true);
            m_checkboxes.Add(checkbox);
            m_ticked.Add((property.selectedValue & (1 << i)) != 0);
        }
    }

    public int GetSelectedMask()
    {
        int mask = 0;
        for (int i = 0; i < m_ticked.Count; i++)
        {
            if (m_ticked[i])
            {
                mask |= 1 << i;
            }
        }
        return mask;
    }

    public override void OnClear(PartPropertyPoolHandler pool)
    {
        foreach (LabelWithButtonPartPropertyObject checkbox in m_checkboxes)
        {
            pool.Return(checkbox);
        }
        m_checkboxes.Clear();
        m_ticked.Clear();
    }
}
