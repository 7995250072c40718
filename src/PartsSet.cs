using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The parts available to build with in a level.
/// </summary>
public class PartsSet : ScriptableObject
{
    public List<string> availableParts = new List<string>();
}
