using System.Collections.Generic;

/// <summary>
/// The kitchen's events in a simulation, stamped with the seconds it had run.
/// </summary>
public class KitchenEventsLog
{
    public struct Entry
    {
        public KitchenEventType type;
        public float time;
        public string additionalData;
    }

    private List<Entry> m_entries = new List<Entry>();

    public void StartSimulation()
    {
        m_entries.Clear();
    }

    public void LogEvent(KitchenEventType type, float time, string additionalData)
    {
        m_entries.Add(new Entry { type = type, time = time, additionalData = additionalData });
    }

    public List<Entry> GetEntries()
    {
        return m_entries;
    }
}
