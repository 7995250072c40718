using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The build menu's list of parts, whose category buttons expand to show their parts.
/// </summary>
public class PartsList : MonoBehaviour
{
    public List<GameObject> expandedPanels = new List<GameObject>();

    public static void CloseAllExpandableButtons()
    {
        foreach (PartsList partsList in FindObjectsOfType<PartsList>())
        {
            foreach (GameObject panel in partsList.expandedPanels)
            {
                panel.SetActive(false);
            }
        }
    }
}
