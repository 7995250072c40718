/*
 * Keeps a list of the parts this part is wired to, capped at maxConnections, and shows their
 * friendly names in each Label property. Kitchen.DestroyPart keeps the list current: it clears it
 * when this part goes and drops any other part that goes.
 */
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;

/// <summary>
/// A part that controls other parts it is connected to, up to maxConnections of them. Its Label
/// properties show the names of the connected parts.
/// </summary>
public class ControllerKitchenPart : KitchenPart, IConnectableRegularKitchenPart
{
    public int maxConnections = 1;

    private List<KitchenPart> m_connectedParts = new List<KitchenPart>();

    protected override void Awake()
    {
        base.Awake();
        // Each Label property gets a delegate instead of fixed text, so what it shows follows the
        // list as connections change after Awake.
        foreach (KitchenPartProperty property in properties)
        {
            if (property.type == KitchenPartPropertyType.Label)
            {
                property.labelContents = ConnectedPartsLabel;
            }
        }
    }

    private string ConnectedPartsLabel(List<KitchenPartProperty> partProperties, GameObject itemsContainer)
    {
        // With no connections this gives an empty string; two parts give their names joined as "A,
        // B".
        return string.Join(", ", m_connectedParts.ConvertAll(part => part.GetFriendlyName()));
    }

    public void ConnectTo(KitchenPart kp)
    {
        // A full list or an already connected part makes this a no-op with no feedback. With
        // maxConnections 1, a second ConnectTo is ignored until the first part is removed.
        if (CanMakeNewConnection() && !m_connectedParts.Contains(kp))
        {
            m_connectedParts.Add(kp);
        }
    }

    public override bool CanMakeNewConnection()
    {
        return m_connectedParts.Count < maxConnections;
    }

    public override List<KitchenPart> GetConnectedParts()
    {
        // This is the live list, not a copy, so a caller's changes alter this part's connections.
        return m_connectedParts;
    }

    public override string GetConnectButtonText()
    {
        return ScriptLocalization.Buttons.__NEW_CONNECTION_TO_PART;
    }

    public override void OnBeingRemoved()
    {
        m_connectedParts.Clear();
    }

    public override void OnAnotherPartRemoved(KitchenPart part)
    {
        m_connectedParts.Remove(part);
    }
}
