using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A machine placed on the kitchen grid. Its data (names, cost, footprint, properties) is filled
/// from the kitchen parts data by AutomachefResources.KitchenParts.
/// </summary>
public class KitchenPart : RotatingComponent
{
    public string internalName = "";
    public string friendlyName = "";
    public string nextVariantInternalName = "";
    public int cost;
    /// <summary>
    /// A fixed part of the kitchen: it can't be moved and costs nothing.
    /// </summary>
    public bool immovable;
    public bool attemptSmartRotation;
    public bool multiPlace;
    public bool canBeConnectedTo = true;
    /// <summary>
    /// The name of the properties window this part opens in; empty for the default one.
    /// </summary>
    public string customDialog = "";
    /// <summary>
    /// Tiles covered to the part's right and ahead of it, from the tile it stands on.
    /// </summary>
    public int tilesWide = 1;
    public int tilesDeep = 1;
    /// <summary>
    /// Power drawn while the simulation runs.
    /// </summary>
    public float watts;
    public bool isBrokenDown;

    [SerializeField]
    protected List<KitchenPartProperty> properties = new List<KitchenPartProperty>();

    private List<KitchenTile> m_tiles = new List<KitchenTile>();
    private List<int> m_backupValues = new List<int>();
    private List<int> m_backupSpinnerValues = new List<int>();
    private Vector3 m_positionBeforeMove;
    private Quaternion m_rotationBeforeMove;
    private OutlineType m_outlineType = OutlineType.None;

    protected Kitchen GetKitchen()
    {
        return Initializer.GetInstance().kitchen;
    }

    public bool CanBeEdited()
    {
        return !GetKitchen().IsSimRunning();
    }

    public bool CanBeSelected()
    {
        return !GetKitchen().IsSimRunning();
    }

    public bool CanBeMultiPlaced()
    {
        return multiPlace;
    }

    public bool CanBeConnectedTo()
    {
        return canBeConnectedTo;
    }

    public bool CanMakeConnectionsToParts()
    {
        return this is IConnectableKitchenPart;
    }

    public virtual bool CanMakeNewConnection()
    {
        return false;
    }

    public bool HasPropertiesToEdit()
    {
        return properties.Exists(p => p.type != KitchenPartPropertyType.Hidden) || CanMakeConnectionsToParts();
    }

    public bool HasCustomDialog()
    {
        return !string.IsNullOrEmpty(customDialog);
    }

    public string GetCustomDialog()
    {
        return customDialog;
    }

    /// <summary>
    /// True when another part of the kitchen has this one among its connections.
    /// </summary>
    public bool IsControlledByAnotherPart()
    {
        foreach (KitchenPart part in GetKitchen().GetAllKitchenParts())
        {
            if (part != this && part is IConnectableRegularKitchenPart && part.GetConnectedParts().Contains(this))
            {
                return true;
            }
        }
        return false;
    }

    public bool SupportsPropertyBackups()
    {
        return properties.Count > 0;
    }

    public void BackUpProperties()
    {
        m_backupValues.Clear();
        m_backupSpinnerValues.Clear();
        foreach (KitchenPartProperty property in properties)
        {
            m_backupValues.Add(property.selectedValue);
            m_backupSpinnerValues.Add(property.spinnerValue);
        }
    }

    public void RestoreProperties()
    {
        for (int i = 0; i < m_backupValues.Count && i < properties.Count; i++)
        {
            properties[i].selectedValue = m_backupValues[i];
            properties[i].spinnerValue = m_backupSpinnerValues[i];
        }
        ApplyProperties();
    }

    /// <summary>
    /// Called once new values are in the properties; parts that keep state derived from them
    /// refresh it here.
    /// </summary>
    public virtual void ApplyProperties()
    {
    }

    public List<KitchenPartProperty> GetProperties()
    {
        return properties;
    }

    public KitchenTile GetFirstKitchenTile()
    {
        if (m_tiles.Count == 0)
        {
            CalculateTiles();
        }
        return m_tiles[0];
    }

    public List<KitchenTile> GetTiles()
    {
        return m_tiles;
    }

    public string GetFriendlyName()
    {
        return friendlyName;
    }

    public virtual string GetConnectButtonText()
    {
        return "";
    }

    public virtual List<KitchenPart> GetConnectedParts()
    {
        return new List<KitchenPart>();
    }

    /// <summary>
    /// The number shown beside each connected part, counting from 0.
    /// </summary>
    public virtual Dictionary<int, KitchenPart> GetConnectedPartsNumbers()
    {
        Dictionary<int, KitchenPart> numbers = new Dictionary<int, KitchenPart>();
        List<KitchenPart> connectedParts = GetConnectedParts();
        for (int i = 0; i < connectedParts.Count; i++)
        {
            numbers[i] = connectedParts[i];
        }
        return numbers;
    }

    public void EnableIndicators(bool canPlace)
    {
        KitchenBuilder.GetInstance().TurnIndicatorsOn(this, canPlace);
    }

    public void DisableIndicators()
    {
        KitchenBuilder.GetInstance().TurnIndicatorsOff(this);
    }

    public void TurnOutlineOn(OutlineType outlineType)
    {
        m_outlineType = outlineType;
    }

    public void TurnOutlineOff()
    {
        m_outlineType = OutlineType.None;
    }

    /// <summary>
    /// Works out the tiles under the part from where it stands and where it faces.
    /// </summary>
    public void CalculateTiles()
    {
        int x, z;
        GetKitchen().GetClosestTileCoords(ourTransform.position, out x, out z);
        Vector3 right = ourTransform.rotation * Vector3.right;
        Vector3 forward = ourTransform.rotation * Vector3.forward;
        m_tiles.Clear();
        for (int i = 0; i < tilesWide; i++)
        {
            for (int j = 0; j < tilesDeep; j++)
            {
                m_tiles.Add(new KitchenTile(x + i * Mathf.RoundToInt(right.x) + j * Mathf.RoundToInt(forward.x),
                                            z + i * Mathf.RoundToInt(right.z) + j * Mathf.RoundToInt(forward.z)));
            }
        }
    }

    public void DestroyAllIngredients()
    {
        foreach (Ingredient ingredient in GetComponentsInChildren<Ingredient>(true))
        {
            Destroy(ingredient.gameObject);
        }
    }

    public float GetCurrentWatts()
    {
        return GetKitchen().IsSimRunning() && !isBrokenDown ? watts : 0f;
    }

    public virtual void OnBeingRemoved()
    {
    }

    public virtual void OnAnotherPartRemoved(KitchenPart part)
    {
    }

    public virtual void OnAnotherPartMoved(KitchenPart part)
    {
    }

    public void OnMoveStarted()
    {
        m_positionBeforeMove = ourTransform.position;
        m_rotationBeforeMove = ourTransform.rotation;
    }

    /// <summary>
    /// Puts the part back where the move started.
    /// </summary>
    public void OnMoveCancelled()
    {
        ourTransform.position = m_positionBeforeMove;
        SetRotation(m_rotationBeforeMove);
    }
}
