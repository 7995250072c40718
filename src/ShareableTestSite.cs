using System;
using System.Collections.Generic;

/// <summary>
/// A test-site layout shared through the workshop.
/// </summary>
[Serializable]
public class ShareableTestSite
{
    public string name = "";
    public List<SavedKitchenPart> parts = new List<SavedKitchenPart>();
}
