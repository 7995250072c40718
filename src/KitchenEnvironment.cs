using System;

/// <summary>
/// The environment a level is played in: its scene and the camera's wide field of view.
/// </summary>
[Serializable]
public class KitchenEnvironment
{
    public string sceneName = "";
    public float cameraFieldOfView = 60f;
}
