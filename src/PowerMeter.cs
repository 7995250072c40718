/// <summary>
/// The kitchen's power draw in watts and the energy used in this simulation in watt-hours; the
/// level manager ticks it every fixed step.
/// </summary>
public class PowerMeter
{
    private static PowerMeter s_instance;

    private float m_currentWatts;
    private float m_wattsHour;

    public static PowerMeter GetInstance()
    {
        if (s_instance == null)
        {
            s_instance = new PowerMeter();
        }
        return s_instance;
    }

    public void FixedUpdate()
    {
        m_currentWatts = 0f;
        foreach (KitchenPart part in Initializer.GetInstance().kitchen.GetAllKitchenParts())
        {
            m_currentWatts += part.GetCurrentWatts();
        }
        m_wattsHour += m_currentWatts * CachedData.fixedDeltaTime / 3600f;
    }

    public float GetCurrentWatts()
    {
        return m_currentWatts;
    }

    public float GetWattsHour()
    {
        return m_wattsHour;
    }

    public void Reset()
    {
        m_currentWatts = 0f;
        m_wattsHour = 0f;
    }
}
