using UnityEngine;

/// <summary>
/// Knows which property of which part a row of the properties card stands for: its index among
/// the part's properties and the part's first tile.
/// </summary>
public class PartPropertyEnabler : MonoBehaviour
{
    private int m_index;
    private KitchenTile m_firstTile;

    public void SetParameters(int index, ref KitchenTile firstTile)
    {
        m_index = index;
        m_firstTile = firstTile;
    }
}
