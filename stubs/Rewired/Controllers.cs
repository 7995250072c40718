// Stand-in for Rewired (input library): the controller types and the controller status event data.
using UnityEngine;

namespace Rewired
{
    public enum ControllerType { Keyboard, Mouse, Joystick, Custom }

    /// <summary>Any input device. A disabled or disconnected controller produces no input.</summary>
    public abstract class Controller
    {
        internal Controller(int id, string name, ControllerType type)
        {
            this.id = id;
            this.name = name;
            this.type = type;
            // Every controller here starts enabled and connected, and isConnected changes only
            // through internal code, unlike Rewired, where it follows the physical device.
            enabled = true;
            isConnected = true;
        }

        public int id { get; }
        public string name { get; }
        public ControllerType type { get; }
        public bool enabled { get; set; }
        public bool isConnected { get; internal set; }

        public override string ToString() => name;
    }

    public class Joystick : Controller
    {
        internal Joystick(int id, string name) : base(id, name, ControllerType.Joystick) { }
    }

    public class Keyboard : Controller
    {
        internal Keyboard() : base(0, "Keyboard", ControllerType.Keyboard) { }
    }

    public class Mouse : Controller
    {
        internal Mouse() : base(0, "Mouse", ControllerType.Mouse) { }

        public Vector2 screenPosition { get; internal set; }
    }

    public class CustomController : Controller
    {
        internal CustomController(int id, string name) : base(id, name, ControllerType.Custom) { }
    }

    public class ControllerStatusChangedEventArgs
    {
        public ControllerStatusChangedEventArgs(Controller controller)
        {
            this.controller = controller;
            controllerType = controller.type;
            controllerId = controller.id;
            name = controller.name;
        }

        public Controller controller { get; }
        public ControllerType controllerType { get; }
        public int controllerId { get; }
        public string name { get; }
    }

    public delegate void ActiveControllerChangedDelegate(Controller controller);
}
