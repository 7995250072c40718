/*
 * Keeps the level's HUD text and buttons in step with the game. Awake points the start, retry and
 * menu buttons at Initializer and the level manager. InitUI stores the level, which UpdateUI and
 * ShowFunds read, so it has to run before either of them. UpdateUI redraws the HUD from the counts
 * it is given and from the order queue. The other methods switch the outcome screen and the start
 * button on and off.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The level's HUD: funds, reputation, dishes, limits and time, the start, retry and menu buttons,
/// and the outcome screen.
/// </summary>
public class LevelStatus : MonoBehaviour
{
    public Text levelNameText;
    public Text fundsText;
    public Text reputationText;
    public Text dishesText;
    public Text ordersText;
    public Text powerText;
    public Text ingredientsText;
    public Text timeText;
    public Text outcomeText;
    public GameObject outcomeScreen;
    public Button startButton;
    public Button retryButton;
    public Button menuButton;

    private Level m_level;

    internal void Awake()
    {
        // The listeners look up Initializer when they are clicked, not when Awake runs.
        startButton.onClick.AddListener(() => Initializer.GetInstance().StartSimulation());
        retryButton.onClick.AddListener(() => Initializer.GetInstance().levelManager.Retry());
        menuButton.onClick.AddListener(() => Initializer.GetInstance().levelManager.GoToMainMenu());
    }

    public void InitUI(Level level)
    {
        m_level = level;
        levelNameText.text = level.friendlyName;
        // A new level starts with the outcome screen of any earlier attempt hidden.
        outcomeScreen.SetActive(false);
    }

    public void UpdateUI(int usedFunds, int reputation, int acceptedDishes, bool powerExceeded, bool ingredientsExceeded, float timeLeft)
    {
        ShowFunds(usedFunds);
        reputationText.text = reputation.ToString();
        dishesText.text = acceptedDishes + " / " + m_level.numberOfDishes;
        OrderQueue orderQueue = Initializer.GetInstance().orderQueue;
        ordersText.text = orderQueue.GetPendingOrders().Count.ToString();
        powerText.text = powerExceeded ? "over limit" : "within limit";
        ingredientsText.text = ingredientsExceeded ? "over limit" : "within limit";
        if (m_level.GetLevelType() == LevelType.TimedChallenge)
        {
            // A negative time left shows as 0, and a fraction rounds up: 12.2 seconds shows "13
            // s".
            timeText.text = Mathf.CeilToInt(Mathf.Max(timeLeft, 0f)) + " s";
        }
        else
        {
            // When no simulation is running, the clock shows the level's starting hour.
            float clock = Initializer.GetInstance().IsSimRunning() ? orderQueue.GetClock() : m_level.startingTime;
            // The fractional hour becomes minutes: a clock of 11.5 gives 690 minutes, and 690 % 60
            // is 30, so the text is "11:30".
            timeText.text = string.Format("{0:00}:{1:00}", Mathf.FloorToInt(clock), Mathf.FloorToInt(clock * 60f) % 60);
        }
    }

    public void SetLevelOutcome(KitchenEventsLog eventsLog, LevelOutcome outcome, LevelFailureReason failureReason, OrderQueue orderQueue)
    {
        // Only a failure adds its reason, for example "Failure: <reason> (12 kitchen events)".
        outcomeText.text = (outcome == LevelOutcome.Failure ? outcome + ": " + failureReason : outcome.ToString())
            + " (" + eventsLog.GetEntries().Count + " kitchen events)";
        outcomeScreen.SetActive(true);
    }

    public void Retry()
    {
        outcomeScreen.SetActive(false);
    }

    public void StartSimulation()
    {
        startButton.gameObject.SetActive(false);
    }

    public void EndSimulation()
    {
        startButton.gameObject.SetActive(true);
    }

    public void RefreshKitchenBuildStats()
    {
        // While building, the funds line shows the total cost of the kitchen's parts.
        ShowFunds(KitchenBuilder.GetInstance().GetTotalKitchenCost());
    }

    private void ShowFunds(int usedFunds)
    {
        // With a limit of 500 this shows "120 / 500". A limit of 0 or less means no budget, and
        // only the amount is shown.
        fundsText.text = m_level.fundsLimitation > 0 ? usedFunds + " / " + m_level.fundsLimitation : usedFunds.ToString();
    }
}
