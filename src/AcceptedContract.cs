using System;

/// <summary>
/// The contract the player accepted, with the run's results written back into it.
/// </summary>
[Serializable]
public class AcceptedContract
{
    public Contract contract;
    public ContractDifficulty difficulty;
    public int efficiency;
    public int disastersCaused;
    public int usedFunds;
}
