/*
 * Holds a player scenario as serializable fields and lists; its starting layout uses the same
 * SavedKitchenPart entries that the save slots use.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The saved form of a player's scenario.
/// </summary>
[Serializable]
public class SavedScenario
{
    public ulong scenarioId;
    public string name = "";
    public string description = "";
    public string creator = "";
    public int scenarioThemeId;
    public List<string> dishes = new List<string>();
    public List<string> sideDishes = new List<string>();
    public List<string> unlockedMachines = new List<string>();
    /// <summary>
    /// Both dish ids start at -1, not 0.
    /// </summary>
    public int foodCriticDishId = -1;
    public int foodCrazeDishId = -1;
    public int budget;
    public bool rushHour;
    public List<ScenarioObjective> objectives = new List<ScenarioObjective>();
    public List<SavedKitchenPart> parts = new List<SavedKitchenPart>();
    /// <summary>
    /// The PNG of the scenario's snapshot.
    /// </summary>
    public byte[] snapshot;
    public bool playedToCompletion;
    public ulong workshopId;
}
