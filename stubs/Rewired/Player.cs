// Stand-in for Rewired (input library): a player, its controllers, its map categories and its input reads.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rewired
{
    public class Player
    {
        internal Player(int id, string name)
        {
            this.id = id;
            this.name = name;
            controllers = new ControllerHelper(this);
        }

        public int id { get; }
        public string name { get; }
        public ControllerHelper controllers { get; }

        // Device state, fed by StandInDevices: presses waiting for the next frame, presses that are
        // down this frame, presses that were down last frame (so up this frame), and held axes.
        internal List<DeviceInput> queued = new List<DeviceInput>();
        internal List<DeviceInput> down = new List<DeviceInput>();
        internal List<DeviceInput> up = new List<DeviceInput>();
        internal readonly List<DeviceInput> axes = new List<DeviceInput>();

        /// <summary>Whether the controller is connected and this player's.</summary>
        internal bool Holds(Controller controller) =>
            controller != null && controller.isConnected && controllers.ContainsController(controller);

        /// <summary>Input only comes from this player's controllers that are enabled and connected.</summary>
        internal bool Feeds(Controller controller) => Holds(controller) && controller.enabled;

        public bool GetButtonDown(int actionId) => down.Any(d => d.actionId == actionId && d.fed && Feeds(d.controller));

        /// <summary>Presses last one frame, so a button is held exactly in the frame it goes down.</summary>
        public bool GetButton(int actionId) => GetButtonDown(actionId);

        public bool GetButtonUp(int actionId) => up.Any(d => d.actionId == actionId && d.fed && Feeds(d.controller));

        /// <summary>The held value of largest magnitude among this player's usable controllers.</summary>
        public float GetAxis(int actionId)
        {
            float value = 0f;
            foreach (var a in axes)
                if (a.actionId == actionId && Feeds(a.controller) && Math.Abs(a.value) > Math.Abs(value)) value = a.value;
            return value;
        }

        /// <summary>No smoothing or dead zone here, so the raw value equals the value.</summary>
        public float GetAxisRaw(int actionId) => GetAxis(actionId);

        public sealed class ControllerHelper
        {
            readonly Player player;
            readonly List<Joystick> joysticks = new List<Joystick>();
            readonly List<CustomController> customControllers = new List<CustomController>();
            internal Controller lastActive;

            internal ControllerHelper(Player player)
            {
                this.player = player;
                Joysticks = joysticks.AsReadOnly();
                CustomControllers = customControllers.AsReadOnly();
                maps = new MapHelper();
            }

            public int joystickCount => joysticks.Count;
            public IList<Joystick> Joysticks { get; }
            public bool hasKeyboard => Keyboard != null;
            public Keyboard Keyboard { get; private set; }
            public bool hasMouse => Mouse != null;
            public Mouse Mouse { get; private set; }
            public int customControllerCount => customControllers.Count;
            public IList<CustomController> CustomControllers { get; }
            public MapHelper maps { get; }

            /// <summary>This player's controller that last produced input; null when none or when it was removed.</summary>
            public Controller GetLastActiveController() => ContainsController(lastActive) ? lastActive : null;

            public void AddController(Controller controller, bool removeFromOtherPlayers)
            {
                if (controller == null || !controller.isConnected) return;
                if (removeFromOtherPlayers)
                    foreach (var other in ReInput.players.Existing())
                        if (other != player) other.controllers.RemoveController(controller);
                if (ContainsController(controller)) return;
                switch (controller)
                {
                    case Joystick joystick: joysticks.Add(joystick); break;
                    case Keyboard keyboard: Keyboard = keyboard; break;
                    case Mouse mouse: Mouse = mouse; break;
                    case CustomController custom: customControllers.Add(custom); break;
                }
            }

            public void RemoveController(Controller controller)
            {
                switch (controller)
                {
                    case Joystick joystick: joysticks.Remove(joystick); break;
                    case Keyboard keyboard: if (Keyboard == keyboard) Keyboard = null; break;
                    case Mouse mouse: if (Mouse == mouse) Mouse = null; break;
                    case CustomController custom: customControllers.Remove(custom); break;
                }
            }

            public bool ContainsController(Controller controller)
            {
                switch (controller)
                {
                    case Joystick joystick: return joysticks.Contains(joystick);
                    case Keyboard keyboard: return Keyboard == keyboard;
                    case Mouse mouse: return Mouse == mouse;
                    case CustomController custom: return customControllers.Contains(custom);
                    default: return false;
                }
            }

            /// <summary>The player's input categories: one map per category id, each enabled or not.</summary>
            public sealed class MapHelper
            {
                readonly List<ControllerMap> maps = new List<ControllerMap>();

                internal MapHelper() { }

                public void SetAllMapsEnabled(bool state)
                {
                    foreach (var map in maps) map.enabled = state;
                }

                public void SetMapsEnabled(bool state, int categoryId)
                {
                    var map = maps.Find(m => m.categoryId == categoryId);
                    if (map == null) maps.Add(map = new ControllerMap(categoryId));
                    map.enabled = state;
                }

                public IEnumerable<ControllerMap> GetAllMaps() => maps.ToArray();

                public IEnumerable<ControllerMap> GetMapsInCategory(int categoryId) =>
                    maps.Where(m => m.categoryId == categoryId).ToArray();
            }
        }
    }

    public class ControllerMap
    {
        internal ControllerMap(int categoryId) { this.categoryId = categoryId; }

        public int categoryId { get; }
        public bool enabled { get; set; }
    }

    /// <summary>One press or held axis value from a controller; seq orders device events in time.</summary>
    internal sealed class DeviceInput
    {
        public int actionId;
        public Controller controller;
        public float value;
        public long seq;
        /// <summary>Whether its controller fed the player when the press went down; enabling it later in that frame does not bring the press back.</summary>
        public bool fed;
    }
}
