/*
 * Runs the customer orders for one simulation, one frame at a time. StartSimulation reads the
 * current level and clears every counter, and it must come before Update does anything. Each
 * Update moves two timers forward: m_elapsed in real seconds and m_clock in game hours. Critic,
 * craze and rush-hour events are checked against m_clock, while order arrival and expiry use
 * m_elapsed. Orders leave the queue either through FulfillOrder or by expiring. Each of these
 * updates the per-type counts, notifies EfficiencyMeter and tells the level manager.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The customers' orders while the simulation runs. Orders arrive every min to max seconds (more
/// often in a rush hour) from the level's dishes, and expire when not fulfilled in time. The
/// in-game clock starts at the level's starting hour; the level's special events run on it.
/// </summary>
public class OrderQueue : MonoBehaviour
{
    public class Order
    {
        public string dish;
        public OrderType type;
        public OrderSource source;
        public float arrivalTime;
        public OrderStatus status;
    }

    public float secondsPerGameHour = 60f;
    /// <summary>
    /// Seconds a customer waits for an order before it expires.
    /// </summary>
    public float orderTimeLimit = 90f;

    private Level m_level;
    /// <summary>
    /// Seeded from the level's randomSeed on each start, so every run begins the same sequence of
    /// draws.
    /// </summary>
    private System.Random m_random;
    private bool m_bRunning;
    private float m_elapsed;
    private float m_clock;
    private float m_nextOrderTime;
    private List<Order> m_pendingOrders = new List<Order>();
    /// <summary>
    /// Holds the critic events that have already spawned their order, so each one fires only once.
    /// </summary>
    private List<SpecialEvent> m_criticsArrived = new List<SpecialEvent>();
    private List<float> m_fulfillTimes = new List<float>();
    private Dictionary<OrderType, int> m_fulfilledOrders = new Dictionary<OrderType, int>();
    private Dictionary<OrderType, int> m_expiredOrders = new Dictionary<OrderType, int>();

    public void StartSimulation()
    {
        m_level = Initializer.GetInstance().levelManager.GetLevel();
        m_random = new System.Random(m_level.randomSeed);
        m_elapsed = 0f;
        m_clock = m_level.startingTime;
        m_pendingOrders.Clear();
        m_criticsArrived.Clear();
        m_fulfillTimes.Clear();
        m_fulfilledOrders.Clear();
        m_expiredOrders.Clear();
        // Sets the first arrival time, measured from 0 elapsed seconds.
        m_nextOrderTime = NextOrderInterval();
        m_bRunning = true;
    }

    public void EndSimulation()
    {
        m_bRunning = false;
        m_pendingOrders.Clear();
    }

    internal void Update()
    {
        if (!m_bRunning)
        {
            return;
        }
        m_elapsed += CachedData.deltaTime;
        // With 60 seconds per game hour, 30 seconds of play move the clock forward by 0.5 hours.
        m_clock += CachedData.deltaTime / secondsPerGameHour;

        foreach (SpecialEvent specialEvent in m_level.specialEvents)
        {
            // A critic arrives as soon as the clock reaches its start time. This still happens if
            // the clock has already passed the event's end time.
            if (specialEvent.type == SpecialEventType.FoodCritic && m_clock >= specialEvent.startTime && !m_criticsArrived.Contains(specialEvent))
            {
                m_criticsArrived.Add(specialEvent);
                AddOrder(specialEvent.orderToSpawn, OrderType.Critic);
            }
        }

        // At most one regular order spawns per frame.
        if (m_elapsed >= m_nextOrderTime)
        {
            SpawnOrder();
            // The next interval is counted from now, not from the time that was scheduled.
            m_nextOrderTime = m_elapsed + NextOrderInterval();
        }

        // Loops over a copy, because expired orders are removed from the list during the loop.
        foreach (Order order in new List<Order>(m_pendingOrders))
        {
            // An order that arrived at 10 s and is checked at 64 s with a 90 s limit has waited
            // 54/90 = 0.6 of its time, so it is marked Critical.
            float waitedFraction = (m_elapsed - order.arrivalTime) / orderTimeLimit;
            if (waitedFraction >= 1f)
            {
                m_pendingOrders.Remove(order);
                Count(m_expiredOrders, order.type);
                EfficiencyMeter.GetInstance().OnOrderExpired();
                Initializer.GetInstance().levelManager.OnExpiredOrder(order.dish, order.type);
            }
            else
            {
                order.status = waitedFraction >= 0.8f ? OrderStatus.AboutToExpire : waitedFraction >= 0.6f ? OrderStatus.Critical : waitedFraction >= 0.3f ? OrderStatus.Delayed : OrderStatus.Normal;
            }
        }
    }

    /// <summary>
    /// Serves the oldest waiting order for the dish; false when nobody waits for it.
    /// </summary>
    public bool FulfillOrder(string dish)
    {
        // Find returns the earliest match, and orders are appended as they arrive, so the oldest
        // waiting order is served.
        Order order = m_pendingOrders.Find(o => o.dish == dish);
        if (order == null)
        {
            return false;
        }
        m_pendingOrders.Remove(order);
        // Records how long the order waited, for GetAverageOrderFulfillTime.
        m_fulfillTimes.Add(m_elapsed - order.arrivalTime);
        Count(m_fulfilledOrders, order.type);
        EfficiencyMeter.GetInstance().OnOrderFulfilled();
        Initializer.GetInstance().levelManager.OnAcceptedDish();
        return true;
    }

    public List<Order> GetPendingOrders()
    {
        return m_pendingOrders;
    }

    /// <summary>
    /// The hour of the in-game clock.
    /// </summary>
    public float GetClock()
    {
        return m_clock;
    }

    public int GetFulfilledOrders(OrderType type)
    {
        int count;
        // A type with no entry leaves count at 0.
        m_fulfilledOrders.TryGetValue(type, out count);
        return count;
    }

    public int GetExpiredOrders(OrderType type)
    {
        int count;
        m_expiredOrders.TryGetValue(type, out count);
        return count;
    }

    public bool AreThereOrdersAboutToExpire()
    {
        return m_pendingOrders.Exists(o => o.status == OrderStatus.AboutToExpire);
    }

    public bool IsRushHourActive()
    {
        return GetActiveEvent(SpecialEventType.RushHour) != null;
    }

    public bool HasRushHourEnded()
    {
        // True once the clock is past the end of any rush hour and no rush hour is active now.
        return m_bRunning && !IsRushHourActive() && m_level.specialEvents.Exists(e => e.type == SpecialEventType.RushHour && m_clock >= e.endTime);
    }

    public bool HasAFoodCriticOrderArrived()
    {
        // True only while a critic order is still waiting. Once it is served or expires, this is
        // false again.
        return m_pendingOrders.Exists(o => o.type == OrderType.Critic);
    }

    public bool HasACrazeStarted()
    {
        return GetActiveEvent(SpecialEventType.Craze) != null;
    }

    public SpecialEvent GetCrazeEvent()
    {
        return GetActiveEvent(SpecialEventType.Craze);
    }

    public float GetAverageOrderFulfillTime()
    {
        if (m_fulfillTimes.Count == 0)
        {
            // With nothing fulfilled yet, the average is 0, which avoids dividing by zero.
            return 0f;
        }
        float total = 0f;
        foreach (float seconds in m_fulfillTimes)
        {
            total += seconds;
        }
        return total / m_fulfillTimes.Count;
    }

    private SpecialEvent GetActiveEvent(SpecialEventType type)
    {
        if (!m_bRunning)
        {
            return null;
        }
        // An event is active from its start hour up to, but not including, its end hour. If events
        // overlap, the first one in list order wins.
        return m_level.specialEvents.Find(e => e.type == type && m_clock >= e.startTime && m_clock < e.endTime);
    }

    private float NextOrderInterval()
    {
        // With min 20, max 40 and a draw of 0.25, the interval is 25 s. A rush hour with
        // multiplier 2 cuts it to 12.5 s.
        float interval = m_level.minTimeBetweenOrders + (float)m_random.NextDouble() * (m_level.maxTimeBetweenOrders - m_level.minTimeBetweenOrders);
        SpecialEvent rushHour = GetActiveEvent(SpecialEventType.RushHour);
        return rushHour != null && rushHour.ordersMultiplier > 0f ? interval / rushHour.ordersMultiplier : interval;
    }

    /// <summary>
    /// During a craze everyone orders its dish; otherwise a required dish, or a side dish as often
    /// as the level's side-dish probability says.
    /// </summary>
    private void SpawnOrder()
    {
        SpecialEvent craze = GetActiveEvent(SpecialEventType.Craze);
        if (craze != null)
        {
            AddOrder(craze.orderToSpawn, OrderType.Craze);
            return;
        }
        // The side-dish draw is taken only when the level has side dishes, so levels without them
        // use one random number fewer per order.
        List<string> dishes = m_level.sideDishes.Count > 0 && m_random.NextDouble() < m_level.sideDishProbability ? m_level.sideDishes : m_level.requiredDishes;
        if (dishes.Count > 0)
        {
            // If the chosen list is empty, no order is added, but Update still schedules the next
            // arrival.
            AddOrder(dishes[m_random.Next(dishes.Count)], IsRushHourActive() ? OrderType.RushHour : OrderType.Regular);
        }
    }

    private void AddOrder(string dish, OrderType type)
    {
        Order order = new Order();
        order.dish = dish;
        order.type = type;
        order.arrivalTime = m_elapsed;
        // Picking a source uses up a random draw only when the level lists sources; otherwise the
        // source is Restaurant.
        order.source = m_level.possibleOrderSources.Count > 0 ? m_level.possibleOrderSources[m_random.Next(m_level.possibleOrderSources.Count)] : OrderSource.Restaurant;
        m_pendingOrders.Add(order);
    }

    private static void Count(Dictionary<OrderType, int> counts, OrderType type)
    {
        int count;
        counts.TryGetValue(type, out count);
        // The first count for a type creates its entry with the value 1.
        counts[type] = count + 1;
    }
}
