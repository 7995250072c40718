using System.Collections.Generic;

/// <summary>
/// A part that holds liquids, with pipe ports that pipes connect to.
/// </summary>
public class LiquidContainer : KitchenPart
{
    public List<PipeConnectionPort> pipeConnectionPorts = new List<PipeConnectionPort>();

    public int totalPipeConnectionPorts
    {
        get { return pipeConnectionPorts.Count; }
    }

    public bool IsPortFree(int number)
    {
        return pipeConnectionPorts[number].connectedPart == null;
    }

    /// <summary>
    /// The first open port (one with a direction), free or taken; -1 when the container has none.
    /// A pipe that finds no free port of the opposite direction falls back to this one, and is
    /// warned when it is taken.
    /// </summary>
    public int GetFirstAvailablePortNumber()
    {
        return pipeConnectionPorts.FindIndex(port => port.type != PipeConnectionPortType.None);
    }

    public int GetPortNumber(PipeConnectionPort port)
    {
        return pipeConnectionPorts.IndexOf(port);
    }

    public override void OnAnotherPartRemoved(KitchenPart part)
    {
        foreach (PipeConnectionPort port in pipeConnectionPorts)
        {
            if (port.connectedPart == part)
            {
                port.connectedPart = null;
            }
        }
    }
}
