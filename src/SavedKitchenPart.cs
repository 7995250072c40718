using System;
using System.Collections.Generic;

/// <summary>
/// A part of a saved layout: which part, on which tile, facing where, and its property values.
/// </summary>
[Serializable]
public class SavedKitchenPart
{
    public string internalName = "";
    public int x;
    public int z;
    public CardinalPoint rotation;
    public List<int> values = new List<int>();
    public List<int> spinnerValues = new List<int>();
}
