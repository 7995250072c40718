// Stand-in for Rewired (input library): the UI input module of Rewired.Integration.UnityUI.
using UnityEngine;

namespace Rewired.Integration.UnityUI
{
    public class RewiredStandaloneInputModule : MonoBehaviour
    {
        static RewiredStandaloneInputModule()
        {
            EngineHost.OnReset += () => refreshCount = 0;
        }

        /// <summary>Stand-in only: how many times the on-screen button prompts were asked to refresh.</summary>
        public static int refreshCount { get; private set; }

        /// <summary>Refreshes button prompt text after a device change; there are no prompts here, so it counts.</summary>
        public static void ForceTextRefresh()
        {
            refreshCount++;
        }
    }
}
