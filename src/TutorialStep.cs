using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One step of a level's tutorial as the level data holds it: the condition that ends the step and
/// that condition's settings.
/// </summary>
[Serializable]
public class TutorialStep
{
    /// <summary>
    /// PlacePart, OpenWindow, PartConnection or PartProperty.
    /// </summary>
    public string condition = "";

    public string partName = "";
    public TutorialConditionPartOrientation orientation;
    public List<Vector2> coordinates = new List<Vector2>();

    public string windowName = "";
    public bool expectedStatus = true;

    public Vector2 part1Location;
    public Vector2 part2Location;
    public int connectionIdx;

    public Vector2 partLocation;
    public int propertyIdx;
    public string expectedValue = "";
}
