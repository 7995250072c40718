/*
 * Describes one scenario goal as an objective type plus a numeric limit, and produces its
 * localized text. Setup text fills the limit into the "{[NUMBER]}" placeholder, except for the
 * food critic and no-disasters goals, which take no number. Running text never substitutes the
 * limit. Unrecognized types give an empty string. Being serializable lets it be stored in saved
 * scenarios.
 */
using UnityEngine;
using I2.Loc;

[System.Serializable]
public class ScenarioObjective {
	public ScenarioObjectiveType objectiveType;
	public int numberLimit;
	
	public string GetLocalisedString() {
		if (objectiveType == ScenarioObjectiveType.DeliverDishes) {
			// A limit of 20 replaces every "{[NUMBER]}" with "20".
			return ScriptLocalization.Contracts.Objective_DeliverDishes.Replace("{[NUMBER]}", numberLimit + "");
		} else if (objectiveType == ScenarioObjectiveType.DeliverDishesRushHour) {
			return ScriptLocalization.Contracts.Objective_DeliverDishesRushHour.Replace("{[NUMBER]}", numberLimit + "");
		} else if (objectiveType == ScenarioObjectiveType.FoodCritic) {
			return ScriptLocalization.Contracts.Objective_FoodCritic;
		} else if (objectiveType == ScenarioObjectiveType.Ingredients) {
			return ScriptLocalization.Contracts.Objective_Ingredients.Replace("{[NUMBER]}", numberLimit + "");
		} else if (objectiveType == ScenarioObjectiveType.Power) {
			return ScriptLocalization.Contracts.Objective_Power.Replace("{[NUMBER]}", numberLimit + "");
		} else if (objectiveType == ScenarioObjectiveType.NoDisasters) {
			return ScriptLocalization.Contracts.Objective_NoDisasters;
		} else {
			return "";
		}
	}
	
	/// <summary>
	/// Returns the raw localized strings with no placeholder substitution.
	/// </summary>
	public string GetLocalisedStringWhenRunning() {
		if (objectiveType == ScenarioObjectiveType.DeliverDishes) {
			return ScriptLocalization.Contracts.Running_DeliverDishes;
		} else if (objectiveType == ScenarioObjectiveType.DeliverDishesRushHour) {
			return ScriptLocalization.Contracts.Running_DeliverDishesRushHour;
		} else if (objectiveType == ScenarioObjectiveType.FoodCritic) {
			return ScriptLocalization.Contracts.Running_FoodCritic;
		} else if (objectiveType == ScenarioObjectiveType.Ingredients) {
			return ScriptLocalization.Contracts.Running_Ingredients;
		} else if (objectiveType == ScenarioObjectiveType.Power) {
			return ScriptLocalization.Contracts.Running_Power;
		} else if (objectiveType == ScenarioObjectiveType.NoDisasters) {
			return ScriptLocalization.Contracts.Running_NoDisasters;
		} else {
			return "";
		}
	}
}
