/*
 * Joins a pipe's ports to a liquid container's ports and records each link on both sides. Links
 * are undone when either side is removed. A connection is refused when a port number is negative
 * or a port is taken. Removal walks every port and tells each connected container before clearing
 * the pipe's own side.
 */
using System.Collections.Generic;
using I2.Loc;

/// <summary>
/// A pipe that joins its ports to the ports of liquid containers.
/// </summary>
public class PipeKitchenPart : KitchenPart, IConnectableLiquidsKitchenPart
{
    public List<PipeConnectionPort> ports = new List<PipeConnectionPort>();

    public void ConnectTo(LiquidContainer liquidContainer, int portNumber)
    {
        ConnectFromTo(liquidContainer, portNumber, liquidContainer.GetFirstAvailablePortNumber(), true);
    }

    /// <summary>
    /// Joins this pipe's origin port to the container's target port, both ways.
    /// </summary>
    public void ConnectFromTo(LiquidContainer liquidContainer, int originPortNumber, int targetPortNumber, bool startingPoint)
    {
        // Both numbers must also be below each side's port count, or the list index throws. When
        // the call is refused, neither side changes.
        if (originPortNumber < 0 || targetPortNumber < 0 || !IsPortFree(originPortNumber) || !liquidContainer.IsPortFree(targetPortNumber))
        {
            return;
        }
        ports[originPortNumber].connectedPart = liquidContainer;
        liquidContainer.pipeConnectionPorts[targetPortNumber].connectedPart = this;
    }

    public bool IsPortFree(int number)
    {
        return ports[number].connectedPart == null;
    }

    public PipeConnectionPort GetPortByNumber(int number)
    {
        return ports[number];
    }

    public int GetNumberOfPorts()
    {
        return ports.Count;
    }

    public int GetFirstAvailablePortNumber()
    {
        // FindIndex gives -1 when every port is taken or there are no ports, and
        // CanMakeNewConnection reads that as full.
        return ports.FindIndex(port => port.connectedPart == null);
    }

    public override bool CanMakeNewConnection()
    {
        return GetFirstAvailablePortNumber() >= 0;
    }

    public override List<KitchenPart> GetConnectedParts()
    {
        List<KitchenPart> connectedParts = new List<KitchenPart>();
        // A container joined on two ports appears twice in the result.
        foreach (PipeConnectionPort port in ports)
        {
            if (port.connectedPart != null)
            {
                connectedParts.Add(port.connectedPart);
            }
        }
        return connectedParts;
    }

    public override string GetConnectButtonText()
    {
        return ScriptLocalization.Buttons.__NEW_PIPE_CONNECTION;
    }

    public override void OnBeingRemoved()
    {
        foreach (PipeConnectionPort port in ports)
        {
            LiquidContainer container = port.connectedPart as LiquidContainer;
            if (container != null)
            {
                // The container is told first so it drops its own reference to this pipe; then
                // this side of the link is cleared.
                container.OnAnotherPartRemoved(this);
            }
            port.connectedPart = null;
        }
    }

    public override void OnAnotherPartRemoved(KitchenPart part)
    {
        foreach (PipeConnectionPort port in ports)
        {
            // Every port that points at the removed part is cleared, not only the first.
            if (port.connectedPart == part)
            {
                port.connectedPart = null;
            }
        }
    }
}
