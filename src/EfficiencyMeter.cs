/// <summary>
/// The share of this simulation's orders that were fulfilled rather than left to expire, from 0
/// to 100; 100 while no order has ended.
/// </summary>
public class EfficiencyMeter
{
    private static EfficiencyMeter s_instance;

    private int m_fulfilledOrders;
    private int m_expiredOrders;

    public static EfficiencyMeter GetInstance()
    {
        if (s_instance == null)
        {
            s_instance = new EfficiencyMeter();
        }
        return s_instance;
    }

    public void OnOrderFulfilled()
    {
        m_fulfilledOrders++;
    }

    public void OnOrderExpired()
    {
        m_expiredOrders++;
    }

    public int GetEfficiency()
    {
        int total = m_fulfilledOrders + m_expiredOrders;
        return total == 0 ? 100 : 100 * m_fulfilledOrders / total;
    }

    public void Reset()
    {
        m_fulfilledOrders = 0;
        m_expiredOrders = 0;
    }
}
