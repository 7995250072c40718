// Stand-in for Steamworks.NET: the Steam client is a host that cannot run here, so apps and user stats
// answer from memory, with settable stand-in state for tests.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Steamworks
{
    public enum EResult
    {
        k_EResultOK = 1,
        k_EResultFail = 2,
        k_EResultNoConnection = 3,
        k_EResultInvalidParam = 8,
        k_EResultFileNotFound = 9,
        k_EResultBusy = 10,
        k_EResultAccessDenied = 15,
        k_EResultTimeout = 16,
    }

    public static class SteamApps
    {
        static SteamApps()
        {
            EngineHost.OnReset += () =>
            {
                gameLanguage = "english";
                clientRunning = true;
            };
        }

        /// <summary>Stand-in: the language the player chose in Steam for this game.</summary>
        public static string gameLanguage { get; set; } = "english";

        /// <summary>Stand-in: false plays a Steam client that does not answer.</summary>
        public static bool clientRunning { get; set; } = true;

        public static string GetCurrentGameLanguage()
        {
            if (!clientRunning) throw new InvalidOperationException("Steam client is not running");
            return gameLanguage;
        }
    }

    public static class SteamUserStats
    {
        static SteamUserStats()
        {
            EngineHost.OnReset += () =>
            {
                achievements.Clear();
                storedAchievements.Clear();
                storeSucceeds = true;
                storeAttempts = 0;
            };
        }

        /// <summary>Stand-in: achievements set in this session.</summary>
        public static readonly HashSet<string> achievements = new HashSet<string>();

        /// <summary>Stand-in: achievements that a successful StoreStats has sent to Steam.</summary>
        public static readonly HashSet<string> storedAchievements = new HashSet<string>();

        /// <summary>Stand-in: whether StoreStats succeeds while the client runs.</summary>
        public static bool storeSucceeds { get; set; } = true;

        /// <summary>Stand-in: how many times StoreStats was called.</summary>
        public static int storeAttempts { get; private set; }

        public static bool SetAchievement(string name)
        {
            if (!SteamApps.clientRunning || string.IsNullOrEmpty(name)) return false;
            achievements.Add(name);
            return true;
        }

        public static bool StoreStats()
        {
            storeAttempts++;
            if (!SteamApps.clientRunning || !storeSucceeds) return false;
            storedAchievements.UnionWith(achievements);
            return true;
        }
    }
}
