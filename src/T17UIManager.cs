/*
 * Runs a single shared manager with two pieces of state: a stack of UI containers, whose last
 * pushed entry counts as active, and a loading flag mirrored onto an optional GameObject. Awake
 * registers only the first instance, and OnDestroy clears it only when that instance is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps which UI container is active and shows the loading UI.
/// </summary>
public class T17UIManager : MonoBehaviour
{
    private static T17UIManager s_instance;

    public GameObject loadingUI;

    private List<T17UIContainer> m_activeElements = new List<T17UIContainer>();
    private bool m_bShowingLoadingUI;

    public static T17UIManager GetInstance()
    {
        return s_instance;
    }

    internal void Awake()
    {
        if (s_instance == null)
        {
            s_instance = this;
        }
    }

    internal void OnDestroy()
    {
        if (this == s_instance)
        {
            s_instance = null;
        }
    }

    public bool ActiveElementIs(T17UIContainer container)
    {
        return m_activeElements.Count > 0 && m_activeElements[m_activeElements.Count - 1] == container;
    }

    public void PushElement(T17UIContainer container)
    {
        // Removing first moves an already pushed container to the top instead of listing it twice;
        // for [A, B], pushing A gives [B, A].
        m_activeElements.Remove(container);
        m_activeElements.Add(container);
    }

    public void RemoveElement(T17UIContainer container)
    {
        m_activeElements.Remove(container);
    }

    public void ShowLoadingUI()
    {
        // The flag is set even when loadingUI is unassigned, so IsShowingLoadingUI reports the
        // request, not what is on screen.
        m_bShowingLoadingUI = true;
        if (loadingUI != null)
        {
            loadingUI.SetActive(true);
        }
    }

    public void HideLoadingUI()
    {
        m_bShowingLoadingUI = false;
        if (loadingUI != null)
        {
            loadingUI.SetActive(false);
        }
    }

    public bool IsShowingLoadingUI()
    {
        return m_bShowingLoadingUI;
    }
}
