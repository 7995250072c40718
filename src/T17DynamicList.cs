using UnityEngine;

/// <summary>
/// A list of rows that a controller moves through; a row is found by its focus index.
/// </summary>
public class T17DynamicList : MonoBehaviour
{
    private bool m_bNavigationSetUp;

    public void SetUpNavigation(bool bSetUp)
    {
        m_bNavigationSetUp = bSetUp;
    }

    /// <summary>
    /// Selects the active row with that focus index; false when there is none.
    /// </summary>
    public bool FocusOnChild(int index)
    {
        foreach (T17PropertySelected row in GetComponentsInChildren<T17PropertySelected>())
        {
            if (row.PropertyIndex == index)
            {
                T17EventSystem.GetInstance().SetSelectedGameObject(row.gameObject);
                return true;
            }
        }
        return false;
    }

    public void Focus()
    {
        FocusOnChild(0);
    }

    public void Clear()
    {
        m_bNavigationSetUp = false;
    }
}
