using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Makes levels from their data files, one a level under Levels/: each level's fields, its available
/// parts and its special events.
/// </summary>
public class LevelsRes
{
    /// <summary>
    /// What a level's file holds beside the Level's own fields: the parts set and the events are
    /// objects of their own, made from these.
    /// </summary>
    [Serializable]
    private class LevelData
    {
        public List<string> availableParts = new List<string>();
        public List<EventData> events = new List<EventData>();
    }

    [Serializable]
    private class EventData
    {
        public SpecialEventType type;
        public float startTime;
        public float endTime;
        public float ordersMultiplier = 1f;
        public string orderToSpawn = "";
    }

    /// <summary>
    /// A fresh copy each time, so a level made from a template can be changed freely.
    /// </summary>
    public Level CreateNewInstance(string levelId)
    {
        TextAsset data = Resources.Load<TextAsset>("Levels/" + levelId);
        if (data == null)
        {
            return null;
        }
        Level level = ScriptableObject.CreateInstance<Level>();
        JsonUtility.FromJsonOverwrite(data.text, level);
        LevelData levelData = JsonUtility.FromJson<LevelData>(data.text);
        level.partsSet = ScriptableObject.CreateInstance<PartsSet>();
        level.partsSet.availableParts = levelData.availableParts;
        foreach (EventData eventData in levelData.events)
        {
            SpecialEvent specialEvent = ScriptableObject.CreateInstance<SpecialEvent>();
            JsonUtility.FromJsonOverwrite(JsonUtility.ToJson(eventData), specialEvent);
            level.specialEvents.Add(specialEvent);
        }
        return level;
    }
}
