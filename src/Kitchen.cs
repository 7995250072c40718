using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level's tile grid and the parts placed on it. Tile (x, z) is the square from
/// (x, z) * tileSize to (x + 1, z + 1) * tileSize off the kitchen's position, and a part stands
/// at the centre of its tile.
/// </summary>
public class Kitchen : MonoBehaviour
{
    public int width = 10;
    public int depth = 8;
    public float tileSize = 1f;
    /// <summary>
    /// Tiles inside the grid that don't exist, as (x, z).
    /// </summary>
    public List<Vector2> missingTiles = new List<Vector2>();

    private List<KitchenPart> m_parts = new List<KitchenPart>();
    private KitchenPart[,] m_occupancy;
    private bool m_bSimRunning;

    private KitchenPart[,] Occupancy
    {
        get
        {
            if (m_occupancy == null)
            {
                m_occupancy = new KitchenPart[width, depth];
            }
            return m_occupancy;
        }
    }

    public bool IsSimRunning()
    {
        return m_bSimRunning;
    }

    public void StartSimulation()
    {
        m_bSimRunning = true;
    }

    public void EndSimulation()
    {
        m_bSimRunning = false;
    }

    /// <summary>
    /// Places the part on the tiles it covers; false leaves the kitchen as it was.
    /// </summary>
    public bool AddPart(KitchenPart part)
    {
        if (!CanPlacePart(part))
        {
            return false;
        }
        foreach (KitchenTile tile in part.GetTiles())
        {
            Occupancy[tile.x, tile.z] = part;
        }
        if (!m_parts.Contains(part))
        {
            m_parts.Add(part);
        }
        return true;
    }

    /// <summary>
    /// Takes the part off the grid; the object itself stays.
    /// </summary>
    public void RemovePart(KitchenPart part)
    {
        for (int x = 0; x < width; x++)
        {
            for (int z = 0; z < depth; z++)
            {
                if (Occupancy[x, z] == part)
                {
                    Occupancy[x, z] = null;
                }
            }
        }
        m_parts.Remove(part);
    }

    /// <summary>
    /// Removes the part, tells the others, and destroys it.
    /// </summary>
    public void DestroyPart(KitchenPart part)
    {
        RemovePart(part);
        part.OnBeingRemoved();
        foreach (KitchenPart other in m_parts)
        {
            other.OnAnotherPartRemoved(part);
        }
        Destroy(part.gameObject);
    }

    public void RemoveAllParts()
    {
        foreach (KitchenPart part in new List<KitchenPart>(m_parts))
        {
            RemovePart(part);
            Destroy(part.gameObject);
        }
    }

    /// <summary>
    /// Every tile the part covers must exist and be free, or already hold this part.
    /// </summary>
    public bool CanPlacePart(KitchenPart part)
    {
        part.CalculateTiles();
        foreach (KitchenTile tile in part.GetTiles())
        {
            if (!DoesTileExist(tile.x, tile.z) || (Occupancy[tile.x, tile.z] != null && Occupancy[tile.x, tile.z] != part))
            {
                return false;
            }
        }
        return true;
    }

    public IEnumerable<KitchenPart> GetAllKitchenParts()
    {
        return m_parts;
    }

    public Vector3 GetClosestTile(Vector3 position)
    {
        int x, z;
        GetClosestTileCoords(position, out x, out z);
        return GetTileCoords(x, z);
    }

    /// <summary>
    /// The coordinates of the tile under the position, kept inside the grid.
    /// </summary>
    public void GetClosestTileCoords(Vector3 position, out int x, out int z)
    {
        Vector3 local = position - transform.position;
        x = Mathf.Clamp(Mathf.FloorToInt(local.x / tileSize), 0, width - 1);
        z = Mathf.Clamp(Mathf.FloorToInt(local.z / tileSize), 0, depth - 1);
    }

    /// <summary>
    /// The world position of the centre of tile (x, y), where y is the grid's z.
    /// </summary>
    public Vector3 GetTileCoords(int x, int y)
    {
        return transform.position + new Vector3((x + 0.5f) * tileSize, 0f, (y + 0.5f) * tileSize);
    }

    public bool DoesTileExist(int x, int y)
    {
        return x >= 0 && y >= 0 && x < width && y < depth && !missingTiles.Contains(new Vector2(x, y));
    }

    public bool IsTileOccupied(int x, int y)
    {
        return DoesTileExist(x, y) && Occupancy[x, y] != null;
    }

    public KitchenPart GetPartAt(int x, int y)
    {
        return DoesTileExist(x, y) ? Occupancy[x, y] : null;
    }

    public bool AreThereBrokendownMachines()
    {
        foreach (KitchenPart part in m_parts)
        {
            if (part.isBrokenDown)
            {
                return true;
            }
        }
        return false;
    }
}
