/*
 * Builds one condition component for each tutorial step of the current level in Start, then works
 * through them in Update. A step's indicators spawn on its first frame. When its condition reports
 * met, they despawn and the next step begins on the following frame. Steps never go back, and once
 * every step is done Update does nothing.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the level's tutorial: each step's condition in order, with the step's indicators shown from
/// when it starts until its condition is met.
/// </summary>
public class TutorialManager : MonoBehaviour
{
    public GameObject partPlacementIndicatorPrefab;
    public GameObject partPlacementNoRotationIndicatorPrefab;

    private List<TutorialCondition> m_conditions = new List<TutorialCondition>();
    private int m_currentStep;
    /// <summary>
    /// Keeps each step's indicators from spawning more than once. It is reset when the step
    /// advances, so the next step spawns its own indicators.
    /// </summary>
    private bool m_bStepStarted;

    internal void Start()
    {
        foreach (TutorialStep step in Initializer.GetInstance().levelManager.GetLevel().tutorialSteps)
        {
            m_conditions.Add(CreateCondition(step));
        }
    }

    internal void Update()
    {
        // With no tutorial steps the count is 0, so this returns at once.
        if (m_currentStep >= m_conditions.Count)
        {
            return;
        }
        TutorialCondition condition = m_conditions[m_currentStep];
        if (!m_bStepStarted)
        {
            condition.SpawnIndicators(this);
            m_bStepStarted = true;
        }
        // A condition already met on its first frame still spawns its indicators and despawns them
        // in that same Update.
        if (condition.IsMet())
        {
            condition.DespawnIndicators();
            m_currentStep++;
            m_bStepStarted = false;
        }
    }

    /// <summary>
    /// The index of the step being played; the number of steps once the tutorial is over.
    /// </summary>
    public int GetCurrentStep()
    {
        return m_currentStep;
    }

    private TutorialCondition CreateCondition(TutorialStep step)
    {
        // The condition string must match exactly, including case. Each branch copies only the
        // step fields that its component type uses, and every component is added to this
        // GameObject.
        switch (step.condition)
        {
            case "PlacePart":
                PlacePartTutorialCondition placePart = gameObject.AddComponent<PlacePartTutorialCondition>();
                placePart.partName = step.partName;
                placePart.orientation = step.orientation;
                placePart.coordinates = step.coordinates;
                return placePart;
            case "OpenWindow":
                OpenWindowTutorialCondition openWindow = gameObject.AddComponent<OpenWindowTutorialCondition>();
                openWindow.windowName = step.windowName;
                openWindow.expectedStatus = step.expectedStatus;
                return openWindow;
            case "PartConnection":
                PartConnectionTutorialCondition partConnection = gameObject.AddComponent<PartConnectionTutorialCondition>();
                partConnection.part1Location = step.part1Location;
                partConnection.part2Location = step.part2Location;
                partConnection.connectionIdx = step.connectionIdx;
                return partConnection;
            case "PartProperty":
                PartPropertyTutorialCondition partProperty = gameObject.AddComponent<PartPropertyTutorialCondition>();
                partProperty.partLocation = step.partLocation;
                partProperty.propertyIdx = step.propertyIdx;
                partProperty.expectedValue = step.expectedValue;
                return partProperty;
            default:
                // Any other string gives the base condition, whose IsMet always returns true, so
                // that step ends on the frame it starts.
                return gameObject.AddComponent<TutorialCondition>();
        }
    }
}
