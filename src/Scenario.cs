/*
 * Holds a kitchen scenario's settings: its dish lists, objectives, unlocked machines, budget,
 * special-order dish indices, saved parts and a preview snapshot. FromSavedScenario builds one
 * from a SavedScenario. The order getters turn the stored indices into dish names.
 */
using UnityEngine;
using System.Collections.Generic;
using I2.Loc;

public class Scenario {
	public ulong scenarioId;
	
	public string name = "";
	public string description = "";
	public string creator = "";
	
	public List<string> dishes = new List<string>();
	public List<string> sideDishes = new List<string>();
	
	public ScenarioTheme scenarioTheme;
	
	public List<ScenarioObjective> objectives = new List<ScenarioObjective>();
	public List<string> unlockedMachines = new List<string>();
	
	public int foodCriticDishId = -1, foodCrazeDishId = -1;
	public bool rushHour = false;
	
	public int budget = 50000;
	
	public List<SavedKitchenPart> parts = new List<SavedKitchenPart>();
	
	public Texture2D snapshot;
	
	public bool playedToCompletion = false;
	
	public ScenarioSource source;
	public ulong workshopId;
	
	public static Scenario FromSavedScenario(SavedScenario ss) {
		Scenario s = new Scenario() {
			scenarioId = ss.scenarioId,
			
			name = ss.name,
			description = ss.description,
			creator = ss.creator,
			
			scenarioTheme = ScenarioTheme.GetFromId(ss.scenarioThemeId)
		};
		
		// Dishes, side dishes, machines and objectives are copied into this object's own lists.
		s.dishes.AddRange(ss.dishes);
		s.sideDishes.AddRange(ss.sideDishes);
		s.unlockedMachines.AddRange(ss.unlockedMachines);
		
		s.foodCriticDishId = ss.foodCriticDishId;
		s.foodCrazeDishId = ss.foodCrazeDishId;
		s.budget = ss.budget;
		s.rushHour = ss.rushHour;
		
		s.objectives.AddRange(ss.objectives);
		
		// This is a plain assignment, so the scenario and the SavedScenario share one parts list.
		s.parts = ss.parts;
		
		s.snapshot = new Texture2D(512, 288);
		// LoadImage replaces the placeholder size with the decoded image's own dimensions.
		s.snapshot.LoadImage(ss.snapshot);
		
		s.playedToCompletion = ss.playedToCompletion;
		s.workshopId = ss.workshopId;
		
		return s;
	}
	
	public string GetFoodCriticOrder() {
		// An index of -1 (the default) or one past the end yields an empty string. For example, an
		// index of 3 with three dishes returns "".
		if ((foodCriticDishId >= 0) && (dishes.Count > foodCriticDishId)) {
			return dishes[foodCriticDishId];
		}
		return "";
	}
	
	public string GetFoodCrazeOrder() {
		if ((foodCrazeDishId >= 0) && (dishes.Count > foodCrazeDishId)) {
			return dishes[foodCrazeDishId];
		}
		return "";
	}
}
