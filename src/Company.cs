using System;
using System.Collections.Generic;

/// <summary>
/// The player's company in contracts mode.
/// </summary>
[Serializable]
public class Company
{
    public int companyId;
    public List<string> unlockedMachines = new List<string>();
}
