using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Other resources made from the game's data.
/// </summary>
public class MiscRes
{
    public PartsSet GetSetOfAllParts()
    {
        PartsSet allParts = ScriptableObject.CreateInstance<PartsSet>();
        allParts.availableParts = new List<string>(AutomachefResources.KitchenParts.GetAllInternalNames());
        return allParts;
    }
}
