using UnityEngine;

/// <summary>
/// The scenario editor's tools in a player scenario.
/// </summary>
public class ScenarioTools : MonoBehaviour
{
    /// <summary>
    /// A scenario can be published once its creator has won it.
    /// </summary>
    public void MarkScenarioAsReadyForPublishing()
    {
        ApplicationState.scenario.playedToCompletion = true;
    }
}
