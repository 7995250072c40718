using System.Collections.Generic;
using Rewired;

/// <summary>
/// Maps controller buttons to the icons shown in text. It keeps a copy of the player's controllers
/// so their icons can still be found while one is disconnecting.
/// </summary>
public static class TextIconManager
{
    private static List<Controller> s_cachedControllers = new List<Controller>();

    public static void CacheControllerMaps()
    {
        s_cachedControllers.Clear();
        Player.ControllerHelper controllers = InputWrapper.GetPlayersControllers();
        if (controllers != null)
        {
            s_cachedControllers.AddRange(controllers.Joysticks);
        }
    }
}
