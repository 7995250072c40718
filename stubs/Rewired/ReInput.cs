// Stand-in for Rewired (input library): the ReInput entry point with its controller and player helpers.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Rewired
{
    public static class ReInput
    {
        public const int SystemPlayerId = 9999999;

        static ReInput()
        {
            Reset();
            EngineHost.BeforeFrame += StandInDevices.BeginFrame;
            EngineHost.OnReset += Reset;
        }

        /// <summary>True once the input system runs; settable so tests can play "not ready yet".</summary>
        public static bool isReady { get; set; }

        public static event Action<ControllerStatusChangedEventArgs> ControllerConnectedEvent;
        public static event Action<ControllerStatusChangedEventArgs> ControllerDisconnectedEvent;
        public static event Action<ControllerStatusChangedEventArgs> ControllerPreDisconnectEvent;

        public static ControllerHelper controllers { get; private set; }
        public static PlayerHelper players { get; private set; }

        internal static void RaiseConnected(ControllerStatusChangedEventArgs args) => ControllerConnectedEvent?.Invoke(args);
        internal static void RaiseDisconnected(ControllerStatusChangedEventArgs args) => ControllerDisconnectedEvent?.Invoke(args);
        internal static void RaisePreDisconnect(ControllerStatusChangedEventArgs args) => ControllerPreDisconnectEvent?.Invoke(args);

        static void Reset()
        {
            // Ready from the start in this stub, while in Rewired it turns true only once the
            // input manager has initialised.
            isReady = true;
            ControllerConnectedEvent = null;
            ControllerDisconnectedEvent = null;
            ControllerPreDisconnectEvent = null;
            controllers = new ControllerHelper();
            players = new PlayerHelper();
            StandInDevices.Clear();
        }

        /// <summary>Every controller the system knows, and the last one that produced input.</summary>
        public sealed class ControllerHelper
        {
            internal readonly List<Joystick> joysticks = new List<Joystick>();
            readonly List<ActiveControllerChangedDelegate> lastActiveChanged = new List<ActiveControllerChangedDelegate>();
            Controller lastActive;

            internal ControllerHelper()
            {
                Keyboard = new Keyboard();
                Mouse = new Mouse();
                Joysticks = joysticks.AsReadOnly();
            }

            public Keyboard Keyboard { get; }
            public Mouse Mouse { get; }
            public IList<Joystick> Joysticks { get; }
            public int joystickCount => joysticks.Count;

            public void AddLastActiveControllerChangedDelegate(ActiveControllerChangedDelegate callback)
            {
                if (callback != null && !lastActiveChanged.Contains(callback)) lastActiveChanged.Add(callback);
            }

            public void RemoveLastActiveControllerChangedDelegate(ActiveControllerChangedDelegate callback)
            {
                lastActiveChanged.Remove(callback);
            }

            public Controller GetLastActiveController() => lastActive;

            internal void SetLastActive(Controller controller)
            {
                if (controller == lastActive) return;
                lastActive = controller;
                if (controller == null) return;
                foreach (var callback in lastActiveChanged.ToArray()) callback(controller);
            }
        }

        /// <summary>Player 0 ("Player") and the system player; player 0 is made on first use.</summary>
        public sealed class PlayerHelper
        {
            Player player, systemPlayer;

            internal PlayerHelper() { }

            /// <summary>
            /// Fixed at one in this stub, since player 0 is the only player apart from the system
            /// player; Rewired counts every player in its configuration.
            /// </summary>
            public int playerCount => 1;

            public IList<Player> AllPlayers => new List<Player> { GetPlayer(0), GetSystemPlayer() }.AsReadOnly();

            public Player GetPlayer(int playerId)
            {
                if (playerId == SystemPlayerId) return GetSystemPlayer();
                // Any id other than 0 and the system player gives null, because this stub has no
                // other players.
                if (playerId != 0) return null;
                if (player == null)
                {
                    player = new Player(0, "Player");
                    player.controllers.AddController(controllers.Keyboard, false);
                    player.controllers.AddController(controllers.Mouse, false);
                    foreach (var joystick in controllers.joysticks) player.controllers.AddController(joystick, false);
                }
                return player;
            }

            public Player GetSystemPlayer() => systemPlayer ?? (systemPlayer = new Player(SystemPlayerId, "System"));

            /// <summary>The players made so far.</summary>
            internal IEnumerable<Player> Existing()
            {
                if (player != null) yield return player;
                if (systemPlayer != null) yield return systemPlayer;
            }
        }
    }
}
