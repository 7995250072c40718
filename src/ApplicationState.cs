using UnityEngine;
using UnityEngine.Audio;
using I2.Loc;

/// <summary>
/// Global game state: which level, scenario or contract is loaded, the mode flags, the settings and
/// the audio mixer. The menus set these before a level scene loads.
/// </summary>
public static class ApplicationState
{
    private static State s_state = State.Undefined;
    private static AudioMixer s_audioMixer;

    public static bool debugMode;

    public static ContractCompletedStatus contractCompleted { get; set; }
    public static bool returningFromCompletingALevel { get; set; }
    public static bool testSiteMode { get; set; }
    /// <summary>
    /// A negative slot means there is no save to load.
    /// </summary>
    public static int slotToLoad { get; set; } = -1;
    public static string levelToLoad { get; set; } = "";
    public static Scenario scenario { get; set; }
    public static ShareableTestSite workshopTestSite { get; set; }
    public static AcceptedContract acceptedContractToPlay { get; set; }
    public static Company company { get; set; }

    public static bool IsInState(State state)
    {
        return s_state == state;
    }

    public static void SetState(State state)
    {
        s_state = state;
    }

    public static bool IsInDebugMode()
    {
        return debugMode;
    }

    /// <summary>
    /// The text language follows the platform's choice.
    /// </summary>
    public static void ApplySettings()
    {
        AbstractPlatform platform = AbstractPlatform.GetInstance();
        if (platform != null)
        {
            LocalizationManager.CurrentLanguage = platform.GetDesiredLanguage().ToString();
        }
    }

    public static AudioMixer GetAudioMixer()
    {
        if (s_audioMixer == null)
        {
            s_audioMixer = new AudioMixer("MainMixer", "Master", "Master/Music", "Master/FX");
        }
        return s_audioMixer;
    }
}
