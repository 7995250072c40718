using System.Text.Json.Nodes;
using UnityEngine;

/// <summary>
/// Makes levels from the Levels data file: each level's fields, its available parts and its
/// special events.
/// </summary>
public class LevelsRes
{
    private JsonArray m_levelsData;

    /// <summary>
    /// A fresh copy each time, so a level made from a template can be changed freely.
    /// </summary>
    public Level CreateNewInstance(string levelId)
    {
        if (m_levelsData == null)
        {
            m_levelsData = JsonNode.Parse(Resources.Load<TextAsset>("Levels").text)["levels"].AsArray();
        }
        foreach (JsonNode data in m_levelsData)
        {
            if ((string)data["number"] != levelId)
            {
                continue;
            }
            Level level = ScriptableObject.CreateInstance<Level>();
            JsonUtility.FromJsonOverwrite(data.ToJsonString(), level);
            level.partsSet = ScriptableObject.CreateInstance<PartsSet>();
            foreach (JsonNode part in data["availableParts"]?.AsArray() ?? new JsonArray())
            {
                level.partsSet.availableParts.Add((string)part);
            }
            foreach (JsonNode eventData in data["events"]?.AsArray() ?? new JsonArray())
            {
                SpecialEvent specialEvent = ScriptableObject.CreateInstance<SpecialEvent>();
                JsonUtility.FromJsonOverwrite(eventData.ToJsonString(), specialEvent);
                level.specialEvents.Add(specialEvent);
            }
            return level;
        }
        return null;
    }
}
