using System.Collections.Generic;
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The game's view of Rewired: player 0's buttons and axes, input categories, the device types in
/// use, the pointer and the selected tile.
/// </summary>
public static class InputWrapper
{
    private const float kAxisDeadZone = 0.2f;

    private static bool s_bPlayerLocked;
    private static HashSet<int> s_lockedActions = new HashSet<int>();
    private static Dictionary<ControllerType, bool> s_allowedControllerTypes = new Dictionary<ControllerType, bool>();
    private static Controller s_lastActiveController;

    private static Player GetPlayer()
    {
        return ReInput.players.GetPlayer(InputPlayer.Player);
    }

    /// <summary>
    /// Nothing reads as pressed while player 0's actions are locked.
    /// </summary>
    public static bool GetButtonDown(int actionId)
    {
        return !s_bPlayerLocked && GetPlayer().GetButtonDown(actionId);
    }

    public static bool GetButtonDown(ButtonCode button)
    {
        return GetButtonDown((int)button);
    }

    public static bool GetButtonDown(KeyAction action)
    {
        return GetButtonDown((int)action);
    }

    public static bool GetButtonUp(int actionId)
    {
        return !s_bPlayerLocked && GetPlayer().GetButtonUp(actionId);
    }

    public static float GetAxis(int actionId)
    {
        return s_bPlayerLocked ? 0f : GetPlayer().GetAxis(actionId);
    }

    public static bool CheckAxis(int actionId)
    {
        return Mathf.Abs(GetAxis(actionId)) > kAxisDeadZone;
    }

    /// <summary>
    /// Locks or unlocks every action of the player.
    /// </summary>
    public static void SetActionLocked(int playerIndex, bool bLocked)
    {
        if (playerIndex == InputPlayer.Player)
        {
            s_bPlayerLocked = bLocked;
        }
    }

    public static void SetActionLocked(ActionCode action, bool bLocked)
    {
        if (bLocked)
        {
            s_lockedActions.Add((int)action);
        }
        else
        {
            s_lockedActions.Remove((int)action);
        }
    }

    public static bool IsPointerOverUI(int pointerId = -1)
    {
        return EventSystem.current != null && EventSystem.current.IsPointerOverGameObject(pointerId);
    }

    public static Vector3 mousePosition
    {
        get { return ReInput.controllers.Mouse.screenPosition; }
    }

    /// <summary>
    /// The centre of the tile under the pointer, or under the tile cursor with a controller;
    /// Vector3.zero when there is none.
    /// </summary>
    public static Vector3 GetSelectedTilePosition()
    {
        ControllerInterface controllerInterface = ControllerInterface.GetInstance();
        if (controllerInterface != null && controllerInterface.IsUsingController())
        {
            return TileCursor.GetInstance().GetSelectedTilePosition();
        }
        Initializer initializer = Initializer.GetInstance();
        Camera camera = Camera.main;
        if (initializer == null || camera == null || IsPointerOverUI())
        {
            return Vector3.zero;
        }
        Kitchen kitchen = initializer.kitchen;
        Ray ray = camera.ScreenPointToRay(mousePosition);
        float floor = kitchen.transform.position.y;
        if (Mathf.Approximately(ray.direction.y, 0f) || (floor - ray.origin.y) / ray.direction.y < 0f)
        {
            return Vector3.zero;
        }
        Vector3 hit = ray.GetPoint((floor - ray.origin.y) / ray.direction.y);
        int x, z;
        kitchen.GetClosestTileCoords(hit, out x, out z);
        Vector3 tile = kitchen.GetTileCoords(x, z);
        float halfTile = kitchen.tileSize * 0.5f;
        if (!kitchen.DoesTileExist(x, z) || Mathf.Abs(hit.x - tile.x) > halfTile || Mathf.Abs(hit.z - tile.z) > halfTile)
        {
            return Vector3.zero;
        }
        return tile;
    }

    public static void SetAllCategoriesEnabled(bool bEnabled)
    {
        GetPlayer().controllers.maps.SetAllMapsEnabled(bEnabled);
    }

    public static void SetCategoryEnabled(int categoryId, bool bEnabled)
    {
        GetPlayer().controllers.maps.SetMapsEnabled(bEnabled, categoryId);
    }

    /// <summary>
    /// Turns the player's devices of that type on or off; devices connected later follow it on the
    /// next Refresh.
    /// </summary>
    public static void SetControllerTypeAllowed(ControllerType type, bool bAllowed)
    {
        s_allowedControllerTypes[type] = bAllowed;
        Refresh();
    }

    public static void Refresh()
    {
        Player.ControllerHelper controllers = GetPlayer().controllers;
        List<Controller> all = new List<Controller>(controllers.Joysticks);
        all.AddRange(controllers.CustomControllers);
        if (controllers.hasKeyboard)
        {
            all.Add(controllers.Keyboard);
        }
        if (controllers.hasMouse)
        {
            all.Add(controllers.Mouse);
        }
        foreach (Controller controller in all)
        {
            bool bAllowed;
            if (s_allowedControllerTypes.TryGetValue(controller.type, out bAllowed))
            {
                controller.enabled = bAllowed;
            }
        }
    }

    /// <summary>
    /// Follows a change of the device in use: a joystick puts the game in controller mode, the
    /// keyboard or mouse in mouse-and-keyboard mode.
    /// </summary>
    public static void FireControllerUpdate()
    {
        Controller active = GetPlayer().controllers.GetLastActiveController();
        if (active == null || active == s_lastActiveController)
        {
            return;
        }
        s_lastActiveController = active;
        ControllerInterface controllerInterface = ControllerInterface.GetInstance();
        if (controllerInterface != null)
        {
            controllerInterface.SetControlMode(active.type == ControllerType.Joystick ? ControllerInterface.ControlMode.Controller : ControllerInterface.ControlMode.MouseAndKeyboard);
        }
    }

    /// <summary>
    /// Gives player 0 a connected joystick that another player holds or nobody does.
    /// </summary>
    public static bool TryReassignJoystick()
    {
        foreach (Joystick joystick in ReInput.controllers.Joysticks)
        {
            if (joystick.isConnected && !GetPlayer().controllers.ContainsController(joystick))
            {
                GetPlayer().controllers.AddController(joystick, true);
                Refresh();
                return true;
            }
        }
        return false;
    }

    public static Player.ControllerHelper GetPlayersControllers()
    {
        return ReInput.isReady ? GetPlayer().controllers : null;
    }

    public static int JoystickCount
    {
        get { return GetPlayer().controllers.joystickCount; }
    }
}
