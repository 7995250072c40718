using UnityEngine;

public static class GameObjectExtensions
{
    /// <summary>
    /// SetActive that skips the call when the object is already in that state.
    /// </summary>
    public static void SetActive_(this GameObject gameObject, bool value)
    {
        if (gameObject.activeSelf != value)
        {
            gameObject.SetActive(value);
        }
    }
}
