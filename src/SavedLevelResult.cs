using System;

/// <summary>
/// A campaign level's result as it is kept between runs.
/// </summary>
[Serializable]
public class SavedLevelResult
{
    public string level = "";
    public float powerConsumed;
    public int ingredientsUsed;
    public float averageOrderTime;
    public int fundsUsed;
    public SavedLevelResultOutcome outcome;
}
