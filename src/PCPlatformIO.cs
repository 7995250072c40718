using System.IO;
using UnityEngine;

/// <summary>
/// The PC's files: the game's saves live in the persistent data folder.
/// </summary>
public class PCPlatformIO : MonoBehaviour, IPlatformElement
{
    /// <summary>
    /// Null when the file doesn't exist.
    /// </summary>
    public string ReadFile(string fileName)
    {
        string path = Path.Combine(Application.persistentDataPath, fileName);
        return File.Exists(path) ? File.ReadAllText(path) : null;
    }

    public void WriteFile(string fileName, string contents)
    {
        Directory.CreateDirectory(Application.persistentDataPath);
        File.WriteAllText(Path.Combine(Application.persistentDataPath, fileName), contents);
    }

    public void Cleanup()
    {
    }
}
