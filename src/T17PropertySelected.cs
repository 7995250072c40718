/*
 * Reports this row's property index to PartProperties whenever the event system selects or
 * deselects the row.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Tells the properties card which row has the focus.
/// </summary>
public class T17PropertySelected : MonoBehaviour, ISelectHandler, IDeselectHandler
{
    /// <summary>
    /// Stays -1 until Initialize is called; T17DynamicList.FocusOnChild matches rows by this value.
    /// </summary>
    private int m_propertyIndex = -1;

    public int PropertyIndex
    {
        get { return m_propertyIndex; }
    }

    public void Initialize(int propertyIndex)
    {
        m_propertyIndex = propertyIndex;
    }

    public void OnSelect(BaseEventData eventData)
    {
        PartProperties.PropertyGainedFocus(m_propertyIndex);
    }

    public void OnDeselect(BaseEventData eventData)
    {
        PartProperties.PropertyLostFocus(m_propertyIndex);
    }
}
