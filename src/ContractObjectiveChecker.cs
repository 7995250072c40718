
/// <summary>
/// Decides whether an objective is failed or fulfilled in the running simulation. Dish goals are
/// fulfilled once enough orders of the kind have been served; the critic goal fails when a critic's
/// order expires; ingredient, power and disaster goals hold until their limit is passed.
/// </summary>
public static class ContractObjectiveChecker
{
    public static bool IsFailed(ContractObjective objective, ContractDifficulty difficulty)
    {
        return IsFailed(objective.objectiveType, objective.numberLimits[(int)difficulty]);
    }

    public static bool IsFulfilled(ContractObjective objective, ContractDifficulty difficulty)
    {
        return IsFulfilled(objective.objectiveType, objective.numberLimits[(int)difficulty]);
    }

    public static bool IsFailed(ContractObjectiveType type, int limit)
    {
        Initializer initializer = Initializer.GetInstance();
        switch (type)
        {
            case ContractObjectiveType.FoodCritic:
                return initializer.orderQueue.GetExpiredOrders(OrderType.Critic) > 0;
            case ContractObjectiveType.Ingredients:
                return IngredientsCounter.GetInstance().GetUsedIngredients() > limit;
            case ContractObjectiveType.Power:
                return PowerMeter.GetInstance().GetWattsHour() > limit;
            case ContractObjectiveType.NoDisasters:
                return initializer.levelManager.PartsOnFire.Count + initializer.levelManager.PartsWithInsects.Count > 0;
            default:
                return false;
        }
    }

    public static bool IsFulfilled(ContractObjectiveType type, int limit)
    {
        OrderQueue orderQueue = Initializer.GetInstance().orderQueue;
        switch (type)
        {
            case ContractObjectiveType.DeliverDishes:
            case ContractObjectiveType.DeliverDishesOfType:
                return Initializer.GetInstance().levelManager.GetAcceptedDishes() >= limit;
            case ContractObjectiveType.DeliverDishesRushHour:
                return orderQueue.GetFulfilledOrders(OrderType.RushHour) >= limit;
            case ContractObjectiveType.DeliverDishesCraze:
                return orderQueue.GetFulfilledOrders(OrderType.Craze) >= limit;
            case ContractObjectiveType.FoodCritic:
                return orderQueue.GetFulfilledOrders(OrderType.Critic) > 0;
            default:
                return !IsFailed(type, limit);
        }
    }
}
