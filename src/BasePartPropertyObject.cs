using UnityEngine;

/// <summary>
/// Base of the pooled rows of a part's properties card.
/// </summary>
public class BasePartPropertyObject : MonoBehaviour
{
    public PartPropertyEnabler Enabler
    {
        get { return GetComponent<PartPropertyEnabler>(); }
    }

    public global::T17PropertySelected[] T17PropertySelected
    {
        get { return GetComponentsInChildren<global::T17PropertySelected>(true); }
    }

    public virtual bool RequiresFullLayoutRebuild
    {
        get { return false; }
    }

    /// <summary>
    /// Called before the row goes back to the pool.
    /// </summary>
    public virtual void OnClear(PartPropertyPoolHandler pool)
    {
    }
}
