/// <summary>
/// Counts the ingredients the kitchen's dispensers use in a simulation.
/// </summary>
public class IngredientsCounter
{
    private static IngredientsCounter s_instance;

    private int m_usedIngredients;

    public static IngredientsCounter GetInstance()
    {
        if (s_instance == null)
        {
            s_instance = new IngredientsCounter();
        }
        return s_instance;
    }

    public int GetUsedIngredients()
    {
        return m_usedIngredients;
    }

    public void Reset()
    {
        m_usedIngredients = 0;
    }
}
