// Stand-in for Rewired (input library): the device side, what real hardware would do. Stand-in only:
// the example host and the tests call these to connect pads, press actions, hold axes and move the mouse.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Rewired
{
    public static class StandInDevices
    {
        static long seq;
        static long mouseMovedSeq;

        /// <summary>Plugs in a pad: it is assigned to player 0, then ControllerConnectedEvent is raised.</summary>
        public static Joystick ConnectJoystick(string name = "Gamepad")
        {
            var all = ReInput.controllers.joysticks;
            int id = 0;
            while (all.Exists(j => j.id == id)) id++;
            var joystick = new Joystick(id, name);
            all.Add(joystick);
            ReInput.players.GetPlayer(0).controllers.AddController(joystick, true);
            ReInput.RaiseConnected(new ControllerStatusChangedEventArgs(joystick));
            return joystick;
        }

        /// <summary>
        /// Unplugs a pad: ControllerPreDisconnectEvent while it is still connected and assigned, then it is
        /// removed from every player and from ReInput.controllers, then ControllerDisconnectedEvent.
        /// </summary>
        public static void DisconnectJoystick(Joystick joystick)
        {
            if (joystick == null || !joystick.isConnected) return;
            var args = new ControllerStatusChangedEventArgs(joystick);
            ReInput.RaisePreDisconnect(args);
            joystick.isConnected = false;
            foreach (var player in ReInput.players.Existing())
            {
                player.controllers.RemoveController(joystick);
                player.axes.RemoveAll(a => a.controller == joystick);
            }
            ReInput.controllers.joysticks.Remove(joystick);
            if (ReInput.controllers.GetLastActiveController() == joystick) ReInput.controllers.SetLastActive(null);
            ReInput.RaiseDisconnected(args);
        }

        /// <summary>
        /// Presses an action for one frame: GetButtonDown and GetButton are true during the next engine frame,
        /// GetButtonUp during the frame after it. The press comes from the player's first controller of the
        /// given type; there is no input when that controller is missing, and a disabled one reads as nothing
        /// but still counts as activity for the last active controller.
        /// </summary>
        public static void PressButton(int actionId, ControllerType from = ControllerType.Keyboard, int playerId = 0)
        {
            var player = PlayerFor(playerId);
            var controller = FirstController(player, from);
            if (controller == null || !controller.isConnected) return;
            player.queued.Add(new DeviceInput { actionId = actionId, controller = controller, value = 1f, seq = ++seq });
        }

        /// <summary>Holds an axis at value (clamped to -1..1) until it is set back to 0.</summary>
        public static void SetAxis(int actionId, float value, ControllerType from = ControllerType.Joystick, int playerId = 0)
        {
            var player = PlayerFor(playerId);
            player.axes.RemoveAll(a => a.actionId == actionId && a.controller.type == from);
            var controller = FirstController(player, from);
            if (controller == null || value == 0f) return;
            value = Math.Max(-1f, Math.Min(1f, value));
            player.axes.Add(new DeviceInput { actionId = actionId, controller = controller, value = value, seq = ++seq });
        }

        /// <summary>Moves the pointer; the movement is mouse input in the next frame.</summary>
        public static void MoveMouse(Vector2 screenPosition)
        {
            ReInput.controllers.Mouse.screenPosition = screenPosition;
            mouseMovedSeq = ++seq;
        }

        static Player PlayerFor(int playerId) =>
            ReInput.players.GetPlayer(playerId) ?? throw new ArgumentException("No Rewired player with id " + playerId);

        static Controller FirstController(Player player, ControllerType type)
        {
            var c = player.controllers;
            switch (type)
            {
                case ControllerType.Keyboard: return c.Keyboard;
                case ControllerType.Mouse: return c.Mouse;
                case ControllerType.Joystick: return c.joystickCount > 0 ? c.Joysticks[0] : null;
                default: return c.customControllerCount > 0 ? c.CustomControllers[0] : null;
            }
        }

        /// <summary>
        /// Start of an engine frame: queued presses go down, last frame's go up, and the controller whose
        /// input is the most recent becomes the last active one (held axes count as input every frame). A
        /// disabled controller counts too, so the game can notice the player picked up another device.
        /// </summary>
        internal static void BeginFrame()
        {
            Controller latest = null;
            long latestSeq = 0;
            var mouse = ReInput.controllers.Mouse;
            foreach (var player in ReInput.players.Existing())
            {
                player.up = player.down;
                player.down = player.queued;
                player.queued = new List<DeviceInput>();
                foreach (var d in player.down) d.fed = player.Feeds(d.controller);

                Controller playerLatest = null;
                long playerSeq = 0;
                void Consider(Controller controller, long s)
                {
                    if (!player.Holds(controller) || s <= playerSeq) return;
                    playerLatest = controller;
                    playerSeq = s;
                }
                foreach (var d in player.down) Consider(d.controller, d.seq);
                foreach (var a in player.axes) Consider(a.controller, a.seq);
                if (mouseMovedSeq > 0) Consider(mouse, mouseMovedSeq);
                if (playerLatest == null) continue;
                player.controllers.lastActive = playerLatest;
                if (playerSeq > latestSeq) { latest = playerLatest; latestSeq = playerSeq; }
            }
            // A mouse that no player holds still moves the pointer and counts as the last active device.
            if (mouseMovedSeq > latestSeq && mouse.isConnected) latest = mouse;
            mouseMovedSeq = 0;
            if (latest != null) ReInput.controllers.SetLastActive(latest);
        }

        internal static void Clear()
        {
            seq = 0;
            mouseMovedSeq = 0;
        }
    }
}
