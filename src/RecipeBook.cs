using UnityEngine;

/// <summary>
/// The recipe panel; it is open while its object is active.
/// </summary>
public class RecipeBook : MonoBehaviour
{
    private static RecipeBook s_instance;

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

    public static bool IsRecipePanelOpen()
    {
        return s_instance != null && s_instance.gameObject.activeSelf;
    }
}
