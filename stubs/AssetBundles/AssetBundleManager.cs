// Stand-in for Unity's AssetBundleManager sample: only its log settings, since no bundles are loaded here.
using UnityEngine;

namespace AssetBundles
{
    public class AssetBundleManager
    {
        public enum LogType { Info, Warning, Error }

        public enum LogMode { All, JustErrors }

        static AssetBundleManager()
        {
            EngineHost.OnReset += () => logMode = LogMode.JustErrors;
        }

        public static LogMode logMode { get; set; } = LogMode.JustErrors;
    }
}
