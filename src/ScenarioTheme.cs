using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The theme of a scenario: where it is played and how orders come in. Themes are read from the
/// ScenarioThemes data file.
/// </summary>
[Serializable]
public class ScenarioTheme
{
    [Serializable]
    private class ThemeList
    {
        public List<ScenarioTheme> themes = new List<ScenarioTheme>();
    }

    private static List<ScenarioTheme> s_themes;

    public int id;
    public KitchenEnvironment environment = new KitchenEnvironment();
    public int dishesAcceptors = 1;
    public List<OrderSource> possibleOrderSources = new List<OrderSource>();

    /// <summary>
    /// Null when no theme has that id.
    /// </summary>
    public static ScenarioTheme GetFromId(int id)
    {
        if (s_themes == null)
        {
            s_themes = JsonUtility.FromJson<ThemeList>(Resources.Load<TextAsset>("ScenarioThemes").text).themes;
        }
        return s_themes.Find(theme => theme.id == id);
    }
}
