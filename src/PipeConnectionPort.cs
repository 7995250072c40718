using System;

/// <summary>
/// One pipe port of a part; a port is free while nothing is connected to it.
/// </summary>
[Serializable]
public class PipeConnectionPort
{
    public PipeConnectionPortType type;
    [NonSerialized]
    public KitchenPart connectedPart;
}
