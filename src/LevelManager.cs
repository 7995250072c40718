/*
 * Runs one level of the kitchen simulation. Start resolves the Level, schedules the initial
 * kitchen layout and registers the toast warnings. While a run is active, Update checks the
 * outcome and the warnings every frame and counts timeLeft down. Kitchen components report
 * accepted dishes, disasters and expired orders through the On* methods, which adjust reputation
 * and write to the events log. StartSimulation resets every per-run counter and EndSimulation
 * stops the per-frame checks; a final outcome calls Initializer.EndSimulation and arms Retry.
 * LevelManagerWarning holds each warning's query delegate and the state used to detect when it
 * becomes true.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MaterialUI;
using System;
using Object = UnityEngine.Object;

/// <summary>
/// Holds the per-run score state (reputation, time, dishes, funds, disasters) that
/// DetermineLevelOutcome reads and that the On* callbacks write.
/// </summary>
public class LevelManager : MonoBehaviour
{
	/// <summary>
	/// Filled lazily by GetLevel. In debug mode GetLevel rewrites its budget and parts set on every
	/// call, even after it has been cached.
	/// </summary>
	private Level level;

	public OrderQueue orderQueue;

	public MusicController musicController;

	public LevelStatus levelStatusUI;

	public CameraMovement cameraMovement;

	public TestSiteModeStats testSiteModeStats;

	/// <summary>
	/// Set to 100 by StartSimulation and lowered by the penalty callbacks, with no lower bound. At
	/// 0 or below it fails every level type except TimedChallenge.
	/// </summary>
	private int reputation;

	/// <summary>
	/// Loaded from timeForTimedChallenge and lowered by deltaTime each frame while running. It can
	/// go negative, and it only decides failure on TimedChallenge levels.
	/// </summary>
	private float timeLeft;

	/// <summary>
	/// Compared against level.numberOfDishes to detect victory on standard levels.
	/// </summary>
	private int acceptedDishes;

	/// <summary>
	/// Holds the latest total reported by OnKitchenBuildChange, which replaces it rather than
	/// adding to it. DoWeHaveEnoughMoneyToRun checks it against fundsLimitation.
	/// </summary>
	private int usedFunds;

	private bool isSimRunning;

	/// <summary>
	/// How long power use has been over the limit during the current simulation?
	/// </summary>
	private float secondsWithPowerOverload;
	/// <summary>
	/// How long KitchenPartModel operations have been running, in game time.
	/// </summary>
	private float secondsSimulationHasBeenRunning;


	/// <summary>
	/// Sets, so a part that reports fire twice counts once. Both sets are cleared by
	/// StartSimulation, and their combined size becomes a contract's disastersCaused.
	/// </summary>
	private System.Collections.Generic.HashSet<KitchenPart> partsOnFire = new System.Collections.Generic.HashSet<KitchenPart>();
	private HashSet<KitchenPart> partsWithInsects = new HashSet<KitchenPart>();
	public HashSet<KitchenPart> PartsOnFire => partsOnFire;
	public HashSet<KitchenPart> PartsWithInsects => partsWithInsects;
	/// <summary>
	/// Written just before each Failure return, then passed to the status UI along with the
	/// outcome.
	/// </summary>
	private LevelFailureReason levelFailureReason;

	/// <summary>
	/// Cooldown in unscaled seconds, applied to each warning separately through its own lastTime.
	/// </summary>
	public float minTimeBetweenWarnings = 10f;

	private List<LevelManagerWarning> warnings = new List<LevelManagerWarning>();

	private KitchenEventsLog eventsLog;

	/// <summary>
	/// Set when an outcome ends the run and cleared by Retry, so only one retry happens per
	/// outcome.
	/// </summary>
	private bool canRetry;

	/// <summary>
	/// When true, GoToMainMenu leaves without asking for confirmation.
	/// </summary>
	private bool isVictory;

	/// <summary>
	/// Reset only in StartSimulation. Once above zero the DishGotInfected warning stays true, so it
	/// toasts at most once per run.
	/// </summary>
	private int infectedDishesCount;

	private ScenarioTools scenarioTools;
	private bool levelChangedByPlayer = false;

	private SaveLoadManager m_saveLoadManager;

	/// <summary>
	/// Order matters here: the level must be resolved before InitUI, and the metadata subscription
	/// must exist before any save load can be triggered. The layout source is picked by priority: a
	/// predefined kitchen file first, then a player scenario with parts, then a workshop test site.
	/// </summary>
	private void Start()
	{
		level = GetLevel();

		levelStatusUI.InitUI(level);

		eventsLog = new KitchenEventsLog();

		InitializeWarnings();
		ApplicationState.ApplySettings();
		ApplicationState.contractCompleted = ContractCompletedStatus.None;

        m_saveLoadManager = SaveLoadManager.GetInstance(); //Preload singleton

        m_saveLoadManager.OnMetadataReady += OnMetadataReady;

		// An empty savedKitchenFile means the level has no predefined kitchen.
		if (level.savedKitchenFile.Length > 0) {
			StartCoroutine (LoadPredefinedKitchenCoroutine (level.savedKitchenFile));
		}  else if (level.GetLevelType() == LevelType.PlayerCreatedScenario) {
			// A scenario with a null or empty parts list starts with an empty kitchen.
			if (ApplicationState.scenario.parts != null && ApplicationState.scenario.parts.Count>0) {
				StartCoroutine (BuildScenarioInitialLayoutCoroutine (ApplicationState.scenario));
			}
		}
		else if (ApplicationState.workshopTestSite != null && ApplicationState.levelToLoad.Equals ("TestSite")) {
			StartCoroutine (BuildWorkshopTestSiteInitialLayout (ApplicationState.workshopTestSite));
		}
		cameraMovement.wideFoV = level.environment.cameraFieldOfView;

		// Used only when a local scenario reaches a gold outcome.
		scenarioTools = FindObjectOfType<ScenarioTools>();
	}

	/// <summary>
	/// The UI refreshes every frame, even outside a run. Because timeLeft is decremented after the
	/// checks, the outcome check sees the previous frame's time.
	/// </summary>
	private void Update()
	{
		if (isSimRunning)
		{
			CheckVictoryAndFailure();
			CheckWarnings();
			timeLeft -= CachedData.deltaTime;
		}
		levelStatusUI.UpdateUI(usedFunds, reputation, acceptedDishes, ExceededPowerUsage(), ExceededIngredientsUsage(), timeLeft);
    }

    /// <summary>
    /// Removes the handler added in Start, so the singleton does not keep calling into a destroyed
    /// component.
    /// </summary>
    private void OnDestroy()
    {
        m_saveLoadManager.OnMetadataReady -= OnMetadataReady;
    }

	/// <summary>
	/// Clears the dirty flag and every placed part. The predefined kitchen is rebuilt only when the
	/// level has one; otherwise the kitchen stays empty.
	/// </summary>
	public void ResetKitchen ()
	{
		SetLevelDirty (false);
		KitchenBuilder.GetInstance ().RemoveAllParts ();
		if (level.savedKitchenFile.Length > 0) {
			StartCoroutine (LoadPredefinedKitchenCoroutine (level.savedKitchenFile));
		}
	}

	/// <summary>
	/// WaitForSeconds counts scaled time, so the load runs only after 0.1 s passes at a nonzero
	/// time scale.
	/// </summary>
	private IEnumerator LoadPredefinedKitchenCoroutine(string levelID)
	{
		yield return new WaitForSeconds(0.1f);
		FindObjectOfType<SaveLoadManager>().LoadAndBuildPredefinedKitchen(levelID);
        // Marks the level unchanged after the load call returns, so a freshly loaded layout does
        // not trigger the quit confirmation.
        SetLevelDirty(false);
    }

    private IEnumerator BuildScenarioInitialLayoutCoroutine(Scenario scenario)
    {
        yield return new WaitForSeconds(0.1f);
        FindObjectOfType<SaveLoadManager>().BuildScenarioInitialLayout(scenario);
    }

    private IEnumerator BuildWorkshopTestSiteInitialLayout(ShareableTestSite sts)
    {
        yield return new WaitForSeconds(0.1f);
        FindObjectOfType<SaveLoadManager>().BuildWorkshopTestSiteInitialLayout(sts);
    }

    /// <summary>
    /// Loads a save slot only in test-site mode; a negative slotToLoad means there is nothing to
    /// load.
    /// </summary>
    private void OnMetadataReady()
    {
        if (ApplicationState.testSiteMode && ApplicationState.slotToLoad >= 0)
        {
            m_saveLoadManager.LoadSave(ApplicationState.slotToLoad);
        }
    }

    /// <summary>
    /// Asks for confirmation only when the player changed the kitchen and has not won. Both paths
    /// pick the same destination: the scenario list when levelToLoad is "Scenario", the mods list
    /// when it starts with "Mod", otherwise the main menu, each with a 0.5 argument.
    /// </summary>
    public void GoToMainMenu () {
		if (IsLevelDirty () && !isVictory) {
			DialogManager.ShowAlert (I2.Loc.ScriptLocalization.Warnings.Quit_Confirmation_In_Game,
				() => {
					musicController.FadeOut();
					if (ApplicationState.levelToLoad.Equals ("Scenario"))
					{
						AutomachefSceneManager.LoadScenarios (0.5f);
					}
					else if (ApplicationState.levelToLoad.IndexOf ("Mod") == 0)
					{
						AutomachefSceneManager.LoadMods (0.5f);
					}
					else
					{
						AutomachefSceneManager.LoadMainMenu (0.5f);
					}
				}, I2.Loc.ScriptLocalization.Buttons.YES, I2.Loc.ScriptLocalization.Warnings.Warning, MaterialIconHelper.GetIcon (MaterialIconEnum.WARNING),
				() => { return; }, I2.Loc.ScriptLocalization.Buttons.NO);
			
			GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().warning);
		} else {
			musicController.FadeOut();
			if (ApplicationState.levelToLoad.Equals ("Scenario"))
			{
				AutomachefSceneManager.LoadScenarios (0.5f);
			}
			else if (ApplicationState.levelToLoad.IndexOf ("Mod") == 0)
			{
				AutomachefSceneManager.LoadMods (0.5f);
			}
			else
			{
				AutomachefSceneManager.LoadMainMenu (0.5f);
			}
		}
	}

	/// <summary>
	/// Does nothing until an outcome has set canRetry. Clearing the flag makes repeated calls
	/// harmless until the next outcome.
	/// </summary>
	public void Retry ()
	{
		if (canRetry) {
			levelStatusUI.Retry ();
			Object.FindObjectOfType<Initializer> ().EndSimulation ();
			canRetry = false;

			musicController.SwitchToBuildMode (true);
		}
	}

    /// <summary>
    /// A coroutine, so the caller must start it with StartCoroutine for the delay and retry to
    /// happen.
    /// </summary>
    public IEnumerator RetryAfterSeconds (float seconds)
    {
        yield return new WaitForSeconds(seconds);
        Retry();
    }

    /// <summary>
    /// Ticks the power meter and the run clock on every physics step, even when no run is active.
    /// StartSimulation resets the clock, and the clock is used as the timestamp for logged events.
    /// </summary>
    private void FixedUpdate()
	{
		PowerMeter.GetInstance().FixedUpdate();

		//Note that this is NOT the same as timeLeft, which may be not present when playing level and in descending order
		secondsSimulationHasBeenRunning += CachedData.fixedDeltaTime;
	}

	/// <summary>
	/// Goes through GetLevel, so debug-mode overrides are applied again.
	/// </summary>
	public string GetCurrentLevelID()
	{
		return GetLevel().number;
	}

	/// <summary>
	/// levelToLoad "Contract" and "Scenario" build a level from ApplicationState; any other value
	/// is treated as a level resource name.
	/// </summary>
	public Level GetLevel()
	{
		if (level == null)
		{
			if (ApplicationState.levelToLoad == "Contract")
			{
				level = GenerateContractAdHocLevel();
			}
			else if (ApplicationState.levelToLoad == "Scenario")
			{
				level = GenerateScenarioAdHocLevel();
			}
			else
			{
				level = AutomachefResources.Levels.CreateNewInstance (ApplicationState.levelToLoad);
			}
		}

		if (ApplicationState.IsInDebugMode())
		{
			level.fundsLimitation = 1000000; //Increase budget
			level.partsSet = AutomachefResources.Misc.GetSetOfAllParts(); //Make EVERYTHING availeble
		}

		return level;
	}

	/// <summary>
	/// Extrapolations level data from "array-of-strings-format" AcceptedContract
	/// </summary>
	private Level GenerateContractAdHocLevel()
	{
		var l = AutomachefResources.Levels.CreateNewInstance ("Contract");
		var ac = ApplicationState.acceptedContractToPlay;
		var c = ApplicationState.company;

		l.number = "Contract" + ac.contract.uniqueContractId + "-" + c.companyId.ToString();
		l.numberOfDishes = ac.contract.numberOfDishes;
		l.requiredDishes = ac.contract.requiredDishes;
		l.sideDishes = ac.contract.sideDishes;
		l.minTimeBetweenOrders = ac.contract.minTimeBetweenOrders;
		l.maxTimeBetweenOrders = ac.contract.maxTimeBetweenOrders;
		l.sideDishProbability = ac.contract.sideDishProbability;
		l.environment = ac.contract.environment;
		l.dishesAcceptors = ac.contract.dishesAcceptors;
		l.startingTime = ac.contract.startingTime;
		l.specialEvents = ac.contract.specialEvents;
		l.possibleOrderSources = ac.contract.possibleOrderSources;
		l.previewImage = ac.contract.previewImage;
		l.savedKitchenFile = ac.contract.savedKitchenFile;
		l.hasFireDisaster = ac.contract.hasFireDisaster;
		l.hasInsectsDisaster = ac.contract.hasInsectsDisaster;
		l.hasBreakdowns = ac.contract.hasBreakdowns;
		l.randomSeed = ac.contract.randomSeed;

		l.fundsLimitation = 100000000;
		l.partsSet = ScriptableObject.CreateInstance<PartsSet>();
		l.partsSet.availableParts = c.unlockedMachines.ToList();

		return l;
	}

	/// <summary>
	/// Extrapolations level data from Scenario.
	/// </summary>
	private Level GenerateScenarioAdHocLevel()
	{
		var l = AutomachefResources.Levels.CreateNewInstance ("Scenario");
		var scenario = ApplicationState.scenario;

		l.number = "Scenario" + scenario.scenarioId.ToString();
		l.requiredDishes = scenario.dishes;
		l.sideDishes = scenario.sideDishes;
		l.environment = scenario.scenarioTheme.environment;
		l.dishesAcceptors = scenario.scenarioTheme.dishesAcceptors;
		l.possibleOrderSources = scenario.scenarioTheme.possibleOrderSources;
		l.previewImage = scenario.snapshot;
		l.hasFireDisaster = scenario.unlockedMachines.Contains ("ExtinguisherArm") || scenario.unlockedMachines.Contains ("Sprinkler");
		l.hasInsectsDisaster = scenario.unlockedMachines.Contains ("XTerminator");
		l.hasBreakdowns = scenario.unlockedMachines.Contains ("MechanicMechanic");
		l.fundsLimitation = scenario.budget;
		l.partsSet = ScriptableObject.CreateInstance<PartsSet> ();
		l.partsSet.availableParts = scenario.unlockedMachines;
		l.friendlyName = scenario.name;

		// Rush hour runs from 12 to 13 and doubles the order rate.
		if (scenario.rushHour) {
			SpecialEvent s = ScriptableObject.CreateInstance<SpecialEvent> ();
			s.startTime = 12;
			s.endTime = 13;
			s.ordersMultiplier = 2.0f;
			s.type = SpecialEventType.RushHour;
			l.specialEvents.Add (s);
		}

		// An empty order string means the scenario has no food critic; the same rule applies to
		// the craze below. Both use the 11.5 to 12 window, and both events are appended when set.
		if (scenario.GetFoodCriticOrder ().Length > 0) {
			SpecialEvent s2 = ScriptableObject.CreateInstance<SpecialEvent> ();
			s2.startTime = 11.5f;
			s2.endTime = 12.0f;
			s2.orderToSpawn = scenario.GetFoodCriticOrder ();
			s2.type = SpecialEventType.FoodCritic;
			l.specialEvents.Add (s2);
		}

		if (scenario.GetFoodCrazeOrder ().Length > 0) {
			SpecialEvent s2 = ScriptableObject.CreateInstance<SpecialEvent> ();
			s2.startTime = 11.5f;
			s2.endTime = 12.0f;
			s2.orderToSpawn = scenario.GetFoodCrazeOrder ();
			s2.type = SpecialEventType.Craze;
			l.specialEvents.Add (s2);
		}

		return l;
	}

	/// <summary>
	/// Skipped in test-site mode. A local player scenario that reaches gold is marked as
	/// publishable before the terminal handling below.
	/// </summary>
	private void CheckVictoryAndFailure()
	{
		if (ApplicationState.testSiteMode)
		{
			return;
		}

		LevelOutcome outcome = DetermineLevelOutcome();

		//If scenario player will have to confirm that they are really done with it by pressing the "MARK FOR PUBLICATION" button.
		if (level.GetLevelType () == LevelType.PlayerCreatedScenario && outcome == LevelOutcome.GoldAward && ApplicationState.scenario.source == ScenarioSource.Local) {
			MarkScenarioAsReadyForPublishing ();
		}
		
		if (outcome != LevelOutcome.InProgress)
		{
			FindObjectOfType<Initializer>().EndSimulation();
			canRetry = true;
			levelStatusUI.SetLevelOutcome(eventsLog, outcome, levelFailureReason, orderQueue);
			if (outcome != LevelOutcome.Failure)
			{
				isVictory = true;

				// Only campaign levels set returningFromCompletingALevel: not contracts, not
				// player scenarios, and not levels whose number starts with "Mod".
				if (level.GetLevelType () != LevelType.Contract && level.GetLevelType () != LevelType.PlayerCreatedScenario && level.number.IndexOf ("Mod") != 0) {
					ApplicationState.returningFromCompletingALevel = true;
				}

				musicController.SwitchToSuccessMode();
			}
			else
			{
				isVictory = false;
				ApplicationState.returningFromCompletingALevel = false;
				musicController.SwitchToFailureMode();
			}
		}
	}
	
	private void MarkScenarioAsReadyForPublishing () {
		scenarioTools.MarkScenarioAsReadyForPublishing();
		DialogManager.ShowAlert (I2.Loc.ScriptLocalization.Scenarios.Objectives_Fulfilled, I2.Loc.ScriptLocalization.Warnings.Warning, MaterialIconHelper.GetIcon (MaterialIconEnum.INFO));
		GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().warning);
	}

	/// <summary>
	/// All three must hold: no property window open and no tool busy, funds within budget (checked
	/// without a dialog), and the recipe panel closed.
	/// </summary>
	public bool CanSimulationBeStarted()
	{
		return !PropertiesWindowsOpen() && DoWeHaveEnoughMoneyToRun(false) && !RecipeBook.IsRecipePanelOpen();
	}

	public bool DoWeHaveEnoughMoneyToRun(bool showDialog)
	{
		// A fundsLimitation of 0 means no limit. With a limit of 500, using 500 passes and using
		// 501 fails.
		bool weAreInHealthyEconomy = (level.fundsLimitation == 0 || usedFunds <= level.fundsLimitation);
		if (weAreInHealthyEconomy == false)
		{
			if (showDialog == true)
			{
				DialogManager.ShowAlert (I2.Loc.ScriptLocalization.Warnings.Over_Budget, I2.Loc.ScriptLocalization.Warnings.Warning, MaterialIconHelper.GetIcon (MaterialIconEnum.WARNING));
			}
		}
		return weAreInHealthyEconomy;
	}

	/// <summary>
	/// True if any PartProperties window is active, or if the clone, move or blueprint tool reports
	/// it is busy.
	/// </summary>
	public bool PropertiesWindowsOpen()
	{
		foreach (var windows in Object.FindObjectsOfType<PartProperties>())
		{
			if (windows.gameObject.activeSelf)
			{
				return true;
			}
		}

		if (Object.FindObjectOfType<CloneTool>().IsBusy() || Object.FindObjectOfType<MoveTool>().IsBusy() || Object.FindObjectOfType<BlueprintTool>().IsBusy())
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Checks are made in this order: time, reputation, blackout, then contract or scenario
	/// objectives, then dish count. Reaching victory on a standard level saves the result and may
	/// unlock achievements as a side effect.
	/// </summary>
	public LevelOutcome DetermineLevelOutcome()
	{
		if (timeLeft <= 0 && level.levelType == LevelType.TimedChallenge)
		{
			levelFailureReason = LevelFailureReason.OutOfTime;
			return LevelOutcome.Failure;
		}
		if (reputation <= 0 && level.levelType != LevelType.TimedChallenge) // Only matters for not-timed levels
		{
			levelFailureReason = LevelFailureReason.OutOfReputation;
			return LevelOutcome.Failure;
		}
		// Overload time adds up per frame and resets as soon as current draw falls back to the
		// limit or below. About 2 s of continuous overload causes a blackout; a
		// powerUsageLimitation of 0 turns this check off.
		if(level.powerUsageLimitation > 0 && PowerMeter.GetInstance().GetCurrentWatts() > level.powerUsageLimitation)
		{
			secondsWithPowerOverload += CachedData.deltaTime;
			if (secondsWithPowerOverload > 2f)
			{
				levelFailureReason = LevelFailureReason.Blackout;
				return LevelOutcome.Failure;
			}
		}
        else
        {
            secondsWithPowerOverload = 0;
        }

		if (level.GetLevelType () == LevelType.Contract) {
			return CheckContractObjectives();
		}
		if (level.GetLevelType () == LevelType.PlayerCreatedScenario) {
			return CheckScenarioObjectives ();
		}

		// Medal tiers: Gold means both ingredients and energy are within their limits.
		// GoldButNoSilver means ingredients are within the limit but energy is over. Silver means
		// energy is within the limit. Bronze covers the rest. For example, with an ingredients
		// limit of 50 and 48 used, and an energy limit of 10 Wh and 12 used, the result is
		// GoldButNoSilver.
		if (acceptedDishes >= level.numberOfDishes) //Victory
		{
			SavedLevelResult result = new SavedLevelResult();
			result.level = level.number;
			result.powerConsumed = PowerMeter.GetInstance().GetWattsHour();
			result.ingredientsUsed = IngredientsCounter.GetInstance().GetUsedIngredients();
			result.averageOrderTime = orderQueue.GetAverageOrderFulfillTime();
			result.fundsUsed = usedFunds;

			LevelResultsSaver resultSaver = LevelResultsSaver.GetInstance();

			// Checked on every standard victory, whatever the medal.
			CheckDataCentreAchievement();

			if (IngredientsCounter.GetInstance().GetUsedIngredients() <= level.ingredientsCountLimitation &&
				PowerMeter.GetInstance().GetWattsHour() <= level.powerLimitation)
			{
				result.outcome = SavedLevelResultOutcome.Gold;
				
				resultSaver.SaveResult(result);

				// The efficiency achievement is possible only on the gold path.
				if (EfficiencyMeter.GetInstance().GetEfficiency() >= 90)
				{
					AbstractPlatform.GetInstance().UnlockAchievement(AutomachefAchievement.NativeMachineCode);
				}

				return LevelOutcome.GoldAward;
			}
			else if (IngredientsCounter.GetInstance().GetUsedIngredients() <= level.ingredientsCountLimitation &&
				PowerMeter.GetInstance().GetWattsHour() > level.powerLimitation)
			{
				result.outcome = SavedLevelResultOutcome.GoldButNoSilver;
				
				resultSaver.SaveResult(result);

				return LevelOutcome.GoldButNoSilverAward;
			}
			else if (PowerMeter.GetInstance().GetWattsHour() <= level.powerLimitation)
			{
				result.outcome = SavedLevelResultOutcome.Silver;
				
				resultSaver.SaveResult(result);

				return LevelOutcome.SilverAward;
			}
			else
			{
				result.outcome = SavedLevelResultOutcome.Bronze;
				
				resultSaver.SaveResult(result);
				
				return LevelOutcome.BronzeAward;
			}
		}
		return LevelOutcome.InProgress;
	}

	/// <summary>
	/// Any part name containing "OrderReader" counts, while Counter and Repeater must match
	/// exactly. The loop stops as soon as all three have been seen.
	/// </summary>
	private void CheckDataCentreAchievement()
	{
		var partsInAssembly = Initializer.GetInstance().kitchen.GetAllKitchenParts();
		bool hasOrderReader=false, hasCounter=false, hasRepeater=false;
		foreach (var part in partsInAssembly)
		{
			if (part.internalName.IndexOf("OrderReader") >= 0)
			{
				hasOrderReader = true;
			}
			else if (part.internalName.Equals("Counter"))
			{
				hasCounter = true;
			}
			else if (part.internalName.Equals("Repeater"))
			{
				hasRepeater = true;
			}

			if (hasOrderReader && hasCounter && hasRepeater)
			{
				AbstractPlatform.GetInstance().UnlockAchievement(AutomachefAchievement.DataCentre);
				break;
			}
		}
	}
	
	/// <summary>
	/// A failed objective outranks all others, even fulfilled ones. With an empty objectives list
	/// the contract succeeds at once. On success, efficiency and disaster count are written to the
	/// accepted contract.
	/// </summary>
	private LevelOutcome CheckContractObjectives ()
	{
		ContractDifficulty dif = ApplicationState.acceptedContractToPlay.difficulty;
		Contract cc = ApplicationState.acceptedContractToPlay.contract;
		foreach (var co in cc.objectives) {
			if (ContractObjectiveChecker.IsFailed (co, dif)) {
				levelFailureReason = LevelFailureReason.Contract;
				return LevelOutcome.Failure;
			}
		}
		
		foreach (var co in cc.objectives) {
			if (!ContractObjectiveChecker.IsFulfilled (co, dif)) {
				return LevelOutcome.InProgress;
			}
		}
		
		ApplicationState.acceptedContractToPlay.efficiency = EfficiencyMeter.GetInstance ().GetEfficiency ();
		ApplicationState.acceptedContractToPlay.disastersCaused = PartsOnFire.Count + PartsWithInsects.Count;
		return LevelOutcome.GoldAward;
	}
	
	/// <summary>
	/// Follows the same rule as contracts: any failure ends the run, every objective must be
	/// fulfilled for gold, and an empty list wins at once.
	/// </summary>
	private LevelOutcome CheckScenarioObjectives ()
	{
		Scenario s = ApplicationState.scenario;
		
		foreach (var so in s.objectives) {
			if (ScenarioObjectiveChecker.IsFailed (so)) {
				levelFailureReason = LevelFailureReason.Scenario;
				return LevelOutcome.Failure;
			}
		}
		
		foreach (var so in s.objectives) {
			if (!ScenarioObjectiveChecker.IsFulfilled (so)) {
				return LevelOutcome.InProgress;
			}
		}
		
		return LevelOutcome.GoldAward;
	}

	/// <summary>
	/// Checks to see if there's any warning which should be displayed, based on the reaching of certain limits.
	/// Warnings are guaranteed to not be displayed more then once every minimum of minTimeBetweenWarnings seconds.
	/// 
	/// No warning can be showned twice in a row, it needs to become false, before being able do become true again.
	/// </summary>
	private void CheckWarnings()
	{
		// Warnings are only shown for campaign-style levels.
		if(ApplicationState.testSiteMode
			|| level.GetLevelType() == LevelType.Contract
			|| level.GetLevelType () == LevelType.PlayerCreatedScenario)
        {
            return;
        }

		foreach (LevelManagerWarning warning in warnings)
		{
			// lastStatus is updated every frame, so a rising edge that falls inside the cooldown
			// is dropped, not delayed.
			bool currentStatus = warning.queryFunction();
            if (currentStatus == true && warning.lastStatus == false)
            {
                // lastTime starts at 0, so no warning can show until unscaledTime passes
                // minTimeBetweenWarnings, for example 10 s.
                if ((warning.lastTime < CachedData.unscaledTime - minTimeBetweenWarnings))
                {
	                string text = warning.message;
	                if (warning.parametersFunction != null)
	                {
		                Dictionary<string, string> parameters = warning.parametersFunction ();
		                foreach (var k in parameters.Keys)
		                {
			                // A parameter key such as "DISH" replaces every "{[DISH]}" in the
			                // message.
			                text = text.Replace ("{[" + k + "]}", parameters [k]);
		                }
	                }
	                
					ToastManager.Show(text);
                    warning.lastTime = CachedData.unscaledTime;
					if (warning.warningSound != null)
					{
						GUISounds.GetInstance ().PlaySound (warning.warningSound);
					}
                }
            }
            warning.lastStatus = currentStatus;
        }
	}

	/// <summary>
	/// Compares total watt-hours used so far with the energy limit, not the instantaneous draw.
	/// </summary>
	private bool ExceededPowerUsage()
	{
		return PowerMeter.GetInstance().GetWattsHour() > level.powerLimitation;
	}

	private bool ExceededIngredientsUsage()
	{
		return IngredientsCounter.GetInstance().GetUsedIngredients() > level.ingredientsCountLimitation;
	}

	/// <summary>
	/// Warns above 85% of the instantaneous limit; for example, a 1000 W limit warns above 850 W,
	/// while blackout comes only after 2 s over 1000 W.
	/// </summary>
	private bool CloseToBlackout()
	{
		return level.powerUsageLimitation > 0 &&
		       PowerMeter.GetInstance().GetCurrentWatts() > 0.85f*level.powerUsageLimitation;
	}

	private bool AreThereInfectedDishes()
	{
		return infectedDishesCount > 0;
	}
    private bool AreThereBrokendownMachines()
    {
        return Initializer.GetInstance().kitchen.AreThereBrokendownMachines();
    }
    /// <summary>
    /// Must be called before a run so that Update checks anything. It resets every counter,
    /// including the shared meters, and gives reputation its starting 100.
    /// </summary>
    public void StartSimulation()
	{
		ApplicationState.contractCompleted = ContractCompletedStatus.None;
		isSimRunning = true;
		reputation = 100;
        timeLeft = level.timeForTimedChallenge;
		PowerMeter.GetInstance().Reset();
		IngredientsCounter.GetInstance().Reset();
		EfficiencyMeter.GetInstance().Reset();
		acceptedDishes = 0;
		infectedDishesCount = 0;
		secondsSimulationHasBeenRunning = 0;
		secondsWithPowerOverload = 0;
		eventsLog.StartSimulation();
		levelStatusUI.StartSimulation();
		partsOnFire.Clear();
		partsWithInsects.Clear();
		if (ApplicationState.testSiteMode)
		{
			testSiteModeStats.StartSimulation();
		}
	}

	/// <summary>
	/// Stops the per-frame checks but keeps the counters, so the UI can still show the final
	/// values.
	/// </summary>
	public void EndSimulation()
	{
		isSimRunning = false;
		levelStatusUI.EndSimulation();
		if (ApplicationState.testSiteMode)
		{
			testSiteModeStats.EndSimulation();
		}		
	}

	public int GetAcceptedDishes()
	{
		return acceptedDishes;
	}

	public void OnAcceptedDish()
	{
		acceptedDishes++;
	}

	/// <summary>
	/// Also copies the total into the accepted contract when one is being played.
	/// </summary>
	public void OnKitchenBuildChange(int usedFunds)
	{
		this.usedFunds = usedFunds;
		levelStatusUI.RefreshKitchenBuildStats();
		if(ApplicationState.acceptedContractToPlay != null)
		{
			ApplicationState.acceptedContractToPlay.usedFunds = usedFunds;
		}
	}

	/// <summary>
	/// Timestamps come from the FixedUpdate clock, not from timeLeft.
	/// </summary>
	public void LogEvent(KitchenEventType type)
	{
		eventsLog.LogEvent(type, secondsSimulationHasBeenRunning, "");
	}

	public void LogEvent(KitchenEventType type, string additionalData)
	{
		eventsLog.LogEvent(type, secondsSimulationHasBeenRunning, additionalData);
	}

	public void OnDishHasBeenInfected(string dishName)
	{
		LogEvent(KitchenEventType.DishHasBeenInfected, dishName);
		infectedDishesCount ++;
	}

	/// <summary>
	/// Reputation penalties: spoiled or infected dishes cost 30, fire 40, insects 20, and expired
	/// orders 5, 50 or 20 depending on type. For example, from 100, one fire plus three ordinary
	/// expired orders reaches 0 and fails a non-timed level.
	/// </summary>
	public void OnAcceptedSpoiledDish(string dishName)
	{
		reputation -= 30;
		LogEvent(KitchenEventType.SpoiledDish, dishName);
		GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().reputationLoss);
	}

	public void OnAcceptedInfectedDish(string dishName)
	{
		reputation -= 30;
		LogEvent(KitchenEventType.InfectedFood, dishName);
        AbstractPlatform.GetInstance().UnlockAchievement(AutomachefAchievement.Malware);
        GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().reputationLoss);
	}

	/// <summary>
	/// RushHour orders cost 5, Critic orders cost 50, and any other type costs 20.
	/// </summary>
	public void OnExpiredOrder(string dishName, OrderType orderType)
	{
		if (orderType == OrderType.RushHour)
		{
			reputation -= 5;
		}
		else if (orderType == OrderType.Critic)
		{
			reputation -= 50;
		}
		else
		{
			reputation -= 20;
		}
		LogEvent(KitchenEventType.ExpiredOrder, dishName);
		GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().reputationLoss);
	}

	public void OnFireStart(KitchenPart kitchenPart)
	{
		reputation -= 40;
		LogEvent(KitchenEventType.Fire, kitchenPart.GetFriendlyName());
		GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().fireAlarm);
		partsOnFire.Add(kitchenPart);
	}

	public void OnInsectsStart(KitchenPart kitchenPart)
	{
		reputation -= 20;
		LogEvent(KitchenEventType.Insects, kitchenPart.GetFriendlyName());
		GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().infestationAlarm);
		partsWithInsects.Add(kitchenPart);
	}

	/// <summary>
	/// A breakdown only sounds an alarm and does not change reputation.
	/// </summary>
	public void OnBreakdown(KitchenPart kitchenPart)
	{
		GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().breakdownAlarm);
	}

	/// <summary>
	/// Each entry pairs a localized message with a bool query that CheckWarnings polls every frame
	/// during a run. Only the about-to-expire warning has its own sound.
	/// </summary>
	private void InitializeWarnings()
	{
		warnings.Add(new LevelManagerWarning(WarningType.AboutToExpire, I2.Loc.ScriptLocalization.Warnings.Order_About_to_Expire,
		                                     orderQueue.AreThereOrdersAboutToExpire, GUISounds.GetInstance().orderAboutToExpire));
		warnings.Add(new LevelManagerWarning(WarningType.Spoiled, I2.Loc.ScriptLocalization.Warnings.Spoiled_Food,
		                                     Initializer.GetInstance().AreThereSpoiledDishes));
		warnings.Add(new LevelManagerWarning(WarningType.Power, I2.Loc.ScriptLocalization.Warnings.Power_Quota,
		                                     ExceededPowerUsage));
		warnings.Add(new LevelManagerWarning(WarningType.Ingredients, I2.Loc.ScriptLocalization.Warnings.Ingredients_Quota,
		                                     ExceededIngredientsUsage));
		warnings.Add(new LevelManagerWarning(WarningType.PowerUsage, I2.Loc.ScriptLocalization.Warnings.Blackout, CloseToBlackout));
		warnings.Add(new LevelManagerWarning(WarningType.InfectedDishInDisplay, I2.Loc.ScriptLocalization.Warnings.Bacteria, 
			Initializer.GetInstance().AreThereInfectedDishesInDisplay));
		warnings.Add(new LevelManagerWarning(WarningType.DishGotInfected, I2.Loc.ScriptLocalization.Warnings.DishGotInfected, AreThereInfectedDishes));
		warnings.Add(new LevelManagerWarning(WarningType.RushHourStart, I2.Loc.ScriptLocalization.Warnings.Rush_Hour_Start,
		                                     orderQueue.IsRushHourActive));
		warnings.Add(new LevelManagerWarning(WarningType.RushHourEnd, I2.Loc.ScriptLocalization.Warnings.Rush_Hour_End,
		                                     orderQueue.HasRushHourEnded));
		warnings.Add(new LevelManagerWarning(WarningType.FoodCritic, I2.Loc.ScriptLocalization.Warnings.Food_Critic,
		                                     orderQueue.HasAFoodCriticOrderArrived));
		// The parameter function runs only when the toast is shown, and it looks up the craze dish
		// from the current craze event's orderToSpawn.
		warnings.Add(new LevelManagerWarning(WarningType.Craze, I2.Loc.ScriptLocalization.Warnings.Craze,
		                                     orderQueue.HasACrazeStarted,
			() => new Dictionary<string, string>() {
				{"DISH", Dish.GetByInternalNameHash (StringExtention.GetStableHashCode(orderQueue.GetCrazeEvent ().orderToSpawn)).GetFriendlyNameTranslated()}
			}));
        warnings.Add (new LevelManagerWarning (WarningType.Breakdown, I2.Loc.ScriptLocalization.Warnings.Breakdown,
            AreThereBrokendownMachines));
    }
    
	/// <summary>
	/// Called with no argument, it marks the level as changed.
	/// </summary>
	public void SetLevelDirty (bool bDirty = true)
	{
		levelChangedByPlayer = bDirty;
	}
	
	/// <summary>
	/// Tutorials never count as changed, so leaving them never asks for confirmation.
	/// </summary>
	public bool IsLevelDirty ()
	{
		if (level.IsTutorial ()) {
			return false;
		}
		return levelChangedByPlayer;
	}
}

/// <summary>
/// lastStatus and lastTime start as false and 0, and from then on only CheckWarnings updates them.
/// </summary>
public class LevelManagerWarning
{
	public WarningType warningType;
	public bool lastStatus;
	public float lastTime;
	public string message;
	public WarningFunction queryFunction;
	public WarningParametersFunction parametersFunction;

	public AudioClip warningSound;

	/// <summary>
	/// A warning with no sound and no message parameters.
	/// </summary>
	public LevelManagerWarning(WarningType wt, string m, WarningFunction f)
	{
		warningType = wt;
		message = m;
		queryFunction = f;
	}

	/// <summary>
	/// Adds a sound played whenever the toast is shown; no constructor takes both a sound and
	/// parameters.
	/// </summary>
	public LevelManagerWarning(WarningType wt, string m, WarningFunction f, AudioClip warningSound)
    {

        warningType = wt;
		message = m;
		queryFunction = f;
		this.warningSound = warningSound;
	}

	/// <summary>
	/// Adds a function returning placeholder values substituted into the message when it is shown.
	/// </summary>
	public LevelManagerWarning (WarningType wt, string m, WarningFunction f, WarningParametersFunction p)
	{
		warningType = wt;
		message = m;
		queryFunction = f;
		parametersFunction = p;
	}

	/// <summary>
	/// Returns whether the warning's condition holds right now.
	/// </summary>
	public delegate bool WarningFunction();
	public delegate Dictionary<string, string> WarningParametersFunction();
}
