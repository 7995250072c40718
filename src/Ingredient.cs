using UnityEngine;

/// <summary>
/// An ingredient or dish in the kitchen.
/// </summary>
public class Ingredient : MonoBehaviour
{
    public string internalName = "";
    public bool spoiled;
    public bool infected;
    /// <summary>
    /// Waiting in a display case for its customer.
    /// </summary>
    public bool inDisplay;
}
