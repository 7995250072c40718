// Stand-in for the Unity engine: Debug, Application, SystemInfo, SystemLanguage, the script attributes,
// UnityEngine.SceneManagement (records the scenes asked for) and UnityEngine.Scripting.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine("warning: " + message);
        public static void LogError(object message) => Console.Error.WriteLine("error: " + message);
        public static void LogException(Exception exception) => Console.Error.WriteLine("exception: " + exception);
    }

    public static class Application
    {
        static string s_PersistentDataPath;

        /// <summary>
        /// Fixed at true; in Unity it is false in the Editor outside Play mode.
        /// </summary>
        public static bool isPlaying => true;

        // Stand-in default: a folder in the temp directory, created on first use; settable by the host.
        public static string persistentDataPath
        {
            get
            {
                s_PersistentDataPath ??= Path.Combine(Path.GetTempPath(), "game-persistent");
                Directory.CreateDirectory(s_PersistentDataPath);
                return s_PersistentDataPath;
            }
            set => s_PersistentDataPath = value;
        }

        public static string dataPath => AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

        // Stand-in: Quit only records the request.
        public static bool quitRequested { get; private set; }

        public static void Quit() => quitRequested = true;

        internal static void Reset()
        {
            s_PersistentDataPath = null;
            quitRequested = false;
        }
    }

    public static class SystemInfo
    {
        static string s_OperatingSystem, s_DeviceId;

        // The setters are stand-in API.
        public static string operatingSystem
        {
            get => s_OperatingSystem ??= RuntimeInformation.OSDescription;
            set => s_OperatingSystem = value;
        }

        // Stable per machine and user: a hash of the machine and user names.
        public static string deviceUniqueIdentifier
        {
            get
            {
                if (s_DeviceId == null)
                {
                    var hash = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                    s_DeviceId = Convert.ToHexString(hash).ToLowerInvariant();
                }
                return s_DeviceId;
            }
            set => s_DeviceId = value;
        }

        internal static void Reset()
        {
            s_OperatingSystem = null;
            s_DeviceId = null;
        }
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English,
        Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian,
        Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian,
        Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified,
        ChineseTraditional, Unknown, Hindi
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class TooltipAttribute : Attribute
    {
        public readonly string tooltip;
        public TooltipAttribute(string tooltip) { this.tooltip = tooltip; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : Attribute
    {
        public readonly float min, max;
        public RangeAttribute(float min, float max) { this.min = min; this.max = max; }
    }

    // AddComponent of a type carrying it first adds the required component when it is missing.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type m_Type;
        public RequireComponent(Type requiredComponent) { m_Type = requiredComponent; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class DisallowMultipleComponent : Attribute { }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        internal string m_Name;
        public string name => m_Name;
    }

    // Scenes are not written here: loading only records the scene asked for.
    public static class SceneManager
    {
        const string DefaultScene = "Level";

        public static string lastLoadedScene { get; private set; }
        public static List<string> loadedScenes { get; } = new List<string>();

        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            // Both modes only append to the record; in Unity, Single closes the scenes already
            // loaded.
            lastLoadedScene = sceneName;
            loadedScenes.Add(sceneName);
        }

        // Recorded as the build index's text.
        public static void LoadScene(int sceneBuildIndex) => LoadScene(sceneBuildIndex.ToString());

        /// <summary>
        /// Reflects LoadScene at once; in Unity the new scene becomes active only in the next
        /// frame.
        /// </summary>
        public static Scene GetActiveScene() => new Scene { m_Name = lastLoadedScene ?? DefaultScene };

        internal static void Reset()
        {
            lastLoadedScene = null;
            loadedScenes.Clear();
        }
    }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class PreserveAttribute : Attribute { }
}
