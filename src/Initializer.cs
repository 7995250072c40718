using System;
using UnityEngine;

/// <summary>
/// The level's bootstrap: it announces the level's start and starts and ends the simulation for
/// the kitchen, the order queue, the level manager and the music.
/// </summary>
public class Initializer : MonoBehaviour
{
    private static Initializer s_instance;

    public static event Action OnLevelStarted;

    public Kitchen kitchen;
    public LevelManager levelManager;
    public OrderQueue orderQueue;

    public static Initializer GetInstance()
    {
        return s_instance;
    }

    internal void Awake()
    {
        if (s_instance == null)
        {
            s_instance = this;
        }
        ApplicationState.SetState(State.InGame);
    }

    internal void Start()
    {
        if (OnLevelStarted != null)
        {
            OnLevelStarted();
        }
    }

    internal void OnDestroy()
    {
        if (this == s_instance)
        {
            s_instance = null;
        }
    }

    /// <summary>
    /// The start and stop actions; nothing is read while this component is disabled.
    /// </summary>
    internal void Update()
    {
        if (InputWrapper.GetButtonDown(InputAction.InGame_WorldOrHUD.StartSimulation) && !IsSimRunning())
        {
            StartSimulation();
        }
        else if (InputWrapper.GetButtonDown(InputAction.InGame_Simulation.StopSimulation) && IsSimRunning())
        {
            EndSimulation();
            levelManager.musicController.SwitchToBuildMode(false);
        }
    }

    public bool IsSimRunning()
    {
        return kitchen.IsSimRunning();
    }

    /// <summary>
    /// Starts only when the level manager allows it; over budget, the player is told why.
    /// </summary>
    public void StartSimulation()
    {
        if (IsSimRunning())
        {
            return;
        }
        if (!levelManager.CanSimulationBeStarted())
        {
            levelManager.DoWeHaveEnoughMoneyToRun(true);
            return;
        }
        kitchen.StartSimulation();
        orderQueue.StartSimulation();
        levelManager.StartSimulation();
        levelManager.musicController.SwitchToSimMode();
        ControllerInterface.GetInstance().SetControllerState();
    }

    public void EndSimulation()
    {
        kitchen.EndSimulation();
        orderQueue.EndSimulation();
        levelManager.EndSimulation();
        foreach (KitchenPart part in kitchen.GetAllKitchenParts())
        {
            part.DestroyAllIngredients();
        }
        ControllerInterface.GetInstance().SetControllerState();
    }

    public bool AreThereSpoiledDishes()
    {
        foreach (Ingredient ingredient in FindObjectsOfType<Ingredient>())
        {
            if (ingredient.spoiled)
            {
                return true;
            }
        }
        return false;
    }

    public bool AreThereInfectedDishesInDisplay()
    {
        foreach (Ingredient ingredient in FindObjectsOfType<Ingredient>())
        {
            if (ingredient.infected && ingredient.inDisplay)
            {
                return true;
            }
        }
        return false;
    }
}
