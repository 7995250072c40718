using UnityEngine;

/// <summary>
/// The statistics panel of test-site mode: how long each simulation ran.
/// </summary>
public class TestSiteModeStats : MonoBehaviour
{
    public UnityEngine.UI.Text simulationTimeText;

    private float m_startTime;
    private bool m_bRunning;

    internal void Update()
    {
        if (m_bRunning)
        {
            simulationTimeText.text = Mathf.FloorToInt(CachedData.time - m_startTime) + " s";
        }
    }

    public void StartSimulation()
    {
        m_startTime = CachedData.time;
        m_bRunning = true;
    }

    public void EndSimulation()
    {
        m_bRunning = false;
    }
}
