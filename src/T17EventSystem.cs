using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The game's event system: it tells listeners when the selected object changes and whether the
/// change came from the mouse.
/// </summary>
public class T17EventSystem : EventSystem
{
    private static T17EventSystem s_instance;
    private static bool s_bFromMouse;

    public static event GenericVoid<GameObject, GameObject> OnSelectedObjectChanged;

    public static T17EventSystem GetInstance()
    {
        return s_instance;
    }

    public static bool IsFromMouse()
    {
        return s_bFromMouse;
    }

    protected override void Awake()
    {
        base.Awake();
        if (s_instance == null)
        {
            s_instance = this;
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (this == s_instance)
        {
            s_instance = null;
        }
    }

    public void ClearSelectedGameObject()
    {
        SetSelectedGameObject(null);
    }

    public override void SetSelectedGameObject(GameObject selected)
    {
        SetSelectedGameObject(selected, false);
    }

    /// <summary>
    /// Deselects the old object and selects the new one, then raises OnSelectedObjectChanged.
    /// </summary>
    public void SetSelectedGameObject(GameObject selected, bool bFromMouse)
    {
        GameObject lastSelected = currentSelectedGameObject;
        if (lastSelected == selected)
        {
            return;
        }
        s_bFromMouse = bFromMouse;
        base.SetSelectedGameObject(selected);
        if (OnSelectedObjectChanged != null)
        {
            OnSelectedObjectChanged(lastSelected, selected);
        }
    }
}
