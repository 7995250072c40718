using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A UI panel with its own navigation history. While enabled it is the UI manager's active
/// element, until another container is enabled over it.
/// </summary>
public class T17UIContainer : MonoBehaviour
{
    private List<GameObject> m_history = new List<GameObject>();

    internal void OnEnable()
    {
        T17EventSystem.OnSelectedObjectChanged += OnSelectedObjectChangedEvent;
        if (T17UIManager.GetInstance() != null)
        {
            T17UIManager.GetInstance().PushElement(this);
        }
    }

    internal void OnDisable()
    {
        T17EventSystem.OnSelectedObjectChanged -= OnSelectedObjectChangedEvent;
        if (T17UIManager.GetInstance() != null)
        {
            T17UIManager.GetInstance().RemoveElement(this);
        }
    }

    public void ClearHistory()
    {
        m_history.Clear();
    }

    private void OnSelectedObjectChangedEvent(GameObject lastSelected, GameObject selected)
    {
        if (selected != null && selected.transform.IsChildOf(transform))
        {
            m_history.Add(selected);
        }
    }
}
