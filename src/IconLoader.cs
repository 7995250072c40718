using MaterialUI;
using UnityEngine;

/// <summary>
/// Loads icons by name from the Icons resources; a missing icon gives no texture.
/// </summary>
public static class IconLoader
{
    public static Texture GetPartIcon(string internalName)
    {
        return Resources.Load<Texture2D>("Icons/" + internalName);
    }

    public static ImageData GetIconAsSprite(string name)
    {
        return new ImageData(Resources.Load<Texture2D>("Icons/" + name));
    }
}
