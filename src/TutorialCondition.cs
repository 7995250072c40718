using UnityEngine;

/// <summary>
/// Decides when a tutorial step is done; a step may show indicators while it runs.
/// </summary>
public class TutorialCondition : MonoBehaviour
{
    public virtual bool IsMet()
    {
        return true;
    }

    public virtual void SpawnIndicators(TutorialManager tm)
    {
    }

    public virtual void DespawnIndicators()
    {
    }
}
