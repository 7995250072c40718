using UnityEngine;

/// <summary>
/// A rush hour, food critic or craze event in a level. Times are hours of the in-game clock.
/// </summary>
public class SpecialEvent : ScriptableObject
{
    public SpecialEventType type;
    public float startTime;
    public float endTime;
    /// <summary>
    /// How many times more often orders arrive while the event runs.
    /// </summary>
    public float ordersMultiplier = 1f;
    /// <summary>
    /// The dish the critic orders, or the dish of the craze.
    /// </summary>
    public string orderToSpawn = "";
}
