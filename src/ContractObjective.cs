using System;

/// <summary>
/// One goal of a contract, with its number for each difficulty (Easy, Medium, Hard).
/// </summary>
[Serializable]
public class ContractObjective
{
    public ContractObjectiveType objectiveType;
    public int[] numberLimits = new int[3];
}
