using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps each campaign level's latest result in a file through the platform's IO.
/// </summary>
public class LevelResultsSaver
{
    [Serializable]
    private class SavedResults
    {
        public List<SavedLevelResult> results = new List<SavedLevelResult>();
    }

    private const string kFileName = "LevelResults.json";

    private static LevelResultsSaver s_instance;

    public static LevelResultsSaver GetInstance()
    {
        if (s_instance == null)
        {
            s_instance = new LevelResultsSaver();
        }
        return s_instance;
    }

    public void SaveResult(SavedLevelResult result)
    {
        SavedResults saved = Load();
        saved.results.RemoveAll(r => r.level == result.level);
        saved.results.Add(result);
        AbstractPlatform.GetInstance().IO.WriteFile(kFileName, JsonUtility.ToJson(saved));
    }

    /// <summary>
    /// Null when the level has no result yet.
    /// </summary>
    public SavedLevelResult GetResult(string level)
    {
        return Load().results.Find(r => r.level == level);
    }

    private SavedResults Load()
    {
        string text = AbstractPlatform.GetInstance().IO.ReadFile(kFileName);
        return text == null ? new SavedResults() : JsonUtility.FromJson<SavedResults>(text);
    }
}
