using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A level's definition, made by AutomachefResources.Levels from the levels data.
/// </summary>
public class Level : ScriptableObject
{
    public string number = "";
    public string friendlyName = "";
    public LevelType levelType;
    public TutorialMode tutorialMode;
    public List<TutorialStep> tutorialSteps = new List<TutorialStep>();

    /// <summary>
    /// The predefined kitchen built when the level starts; empty for none.
    /// </summary>
    public string savedKitchenFile = "";
    public KitchenEnvironment environment = new KitchenEnvironment();
    /// <summary>
    /// 0 means an unlimited budget.
    /// </summary>
    public int fundsLimitation;
    public PartsSet partsSet;

    public int numberOfDishes;
    public List<string> requiredDishes = new List<string>();
    public List<string> sideDishes = new List<string>();
    /// <summary>
    /// Seconds between orders.
    /// </summary>
    public float minTimeBetweenOrders = 20f;
    public float maxTimeBetweenOrders = 40f;
    public float sideDishProbability;
    public int dishesAcceptors = 1;
    /// <summary>
    /// Hour of the in-game clock when the simulation starts.
    /// </summary>
    public float startingTime = 11f;
    public List<OrderSource> possibleOrderSources = new List<OrderSource>();
    public int randomSeed;
    public List<SpecialEvent> specialEvents = new List<SpecialEvent>();
    public Texture2D previewImage;

    public bool hasFireDisaster;
    public bool hasInsectsDisaster;
    public bool hasBreakdowns;

    /// <summary>
    /// Watts the kitchen may draw at once; 0 or below turns the blackout check off.
    /// </summary>
    public float powerUsageLimitation;
    /// <summary>
    /// Watt-hours for the gold and silver medals.
    /// </summary>
    public float powerLimitation;
    public int ingredientsCountLimitation;
    /// <summary>
    /// Seconds of simulation a timed challenge allows.
    /// </summary>
    public float timeForTimedChallenge;

    public LevelType GetLevelType()
    {
        return levelType;
    }

    public bool IsTutorial()
    {
        return tutorialMode != TutorialMode.NoTutorial;
    }
}
