using UnityEngine;

/// <summary>
/// Base of the build tools; every change of a tool's status is broadcast.
/// </summary>
public class AbstractTool : MonoBehaviour
{
    public enum ToolStatus
    {
        Inactive,
        Placing,
        Selecting
    }

    public static event GenericVoid<ToolStatus> OnStatusChanged;

    private ToolStatus m_status = ToolStatus.Inactive;

    public bool IsBusy()
    {
        return m_status != ToolStatus.Inactive;
    }

    public void SetStatus(ToolStatus status)
    {
        if (status != m_status)
        {
            m_status = status;
            if (OnStatusChanged != null)
            {
                OnStatusChanged(status);
            }
        }
    }
}
