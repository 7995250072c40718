using System;
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;

/// <summary>
/// A dish the kitchen can make, read from the Dishes data file and looked up by the stable hash of
/// its internal name.
/// </summary>
[Serializable]
public class Dish
{
    [Serializable]
    private class DishList
    {
        public List<Dish> dishes = new List<Dish>();
    }

    private static Dictionary<int, Dish> s_dishesByHash;

    public string internalName = "";
    public string friendlyName = "";

    public static Dish GetByInternalNameHash(int hash)
    {
        if (s_dishesByHash == null)
        {
            s_dishesByHash = new Dictionary<int, Dish>();
            foreach (Dish dish in JsonUtility.FromJson<DishList>(Resources.Load<TextAsset>("Dishes").text).dishes)
            {
                s_dishesByHash[StringExtention.GetStableHashCode(dish.internalName)] = dish;
            }
        }
        Dish result;
        s_dishesByHash.TryGetValue(hash, out result);
        return result;
    }

    /// <summary>
    /// The "Dishes/internalName" term in the current language, or the data's name without one.
    /// </summary>
    public string GetFriendlyNameTranslated()
    {
        return LocalizationManager.GetTranslation("Dishes/" + internalName) ?? friendlyName;
    }
}
