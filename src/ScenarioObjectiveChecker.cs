using System;

/// <summary>
/// Checks a scenario objective as the contract objective of the same name.
/// </summary>
public static class ScenarioObjectiveChecker
{
    public static bool IsFailed(ScenarioObjective objective)
    {
        return ContractObjectiveChecker.IsFailed(ToContractObjectiveType(objective.objectiveType), objective.numberLimit);
    }

    public static bool IsFulfilled(ScenarioObjective objective)
    {
        return ContractObjectiveChecker.IsFulfilled(ToContractObjectiveType(objective.objectiveType), objective.numberLimit);
    }

    /// <summary>
    /// The two enums number their members differently, so they convert by name.
    /// </summary>
    private static ContractObjectiveType ToContractObjectiveType(ScenarioObjectiveType type)
    {
        return (ContractObjectiveType)Enum.Parse(typeof(ContractObjectiveType), type.ToString());
    }
}
