using UnityEngine;

/// <summary>
/// The engine's time values as the scripts read them. The code reads only from here and writes
/// Time.timeScale directly.
/// </summary>
public static class CachedData
{
    public static float deltaTime { get { return Time.deltaTime; } }
    public static float fixedDeltaTime { get { return Time.fixedDeltaTime; } }
    public static float time { get { return Time.time; } }
    public static float timeScale { get { return Time.timeScale; } }
    public static float unscaledDeltaTime { get { return Time.unscaledDeltaTime; } }
    public static float unscaledTime { get { return Time.unscaledTime; } }
}
