using UnityEngine.UI;

/// <summary>
/// A row of text; its Label sits three levels below the row.
/// </summary>
public class LabelPartPropertyObject : BasePartPropertyObject
{
    public Text Label;
}
