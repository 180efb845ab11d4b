// Stand-in for the Rewired input plug-in: one player whose buttons are pressed and released by
// the host through Device, as a controller would, with the action each controller element is
// bound to. A button press counts as "down" for the frame after it.
using System.Collections.Generic;

namespace Rewired
{
    public enum ControllerType
    {
        Keyboard = 0,
        Mouse = 1,
        Joystick = 2,
        Custom = 20,
    }

    public static class ReInput
    {
        internal static readonly HashSet<int> s_held = new HashSet<int>();
        internal static HashSet<int> s_pressed = new HashSet<int>();
        internal static HashSet<int> s_down = new HashSet<int>();
        internal static Controller s_lastActive = new Controller(ControllerType.Keyboard);
        internal static readonly List<ActionElementMap> s_bindings = new List<ActionElementMap>();

        public static readonly PlayerHelper players = new PlayerHelper();

        internal static void BeginFrame()
        {
            s_down = s_pressed;
            s_pressed = new HashSet<int>();
        }
    }

    public sealed class PlayerHelper
    {
        private readonly Player m_player = new Player();

        public Player GetPlayer(int playerId)
        {
            return m_player;
        }
    }

    public sealed class Player
    {
        public readonly ControllerHelper controllers = new ControllerHelper();

        public bool GetButton(int actionId) => ReInput.s_held.Contains(actionId);

        public bool GetButtonDown(int actionId) => ReInput.s_down.Contains(actionId);
    }

    public sealed class ControllerHelper
    {
        public readonly MapHelper maps = new MapHelper();

        public Controller GetLastActiveController() => ReInput.s_lastActive;
    }

    public sealed class MapHelper
    {
        /// <summary>
        /// The first element of controller bound to actionId, or null.
        /// </summary>
        public ActionElementMap GetFirstElementMapWithAction(Controller controller, int actionId, bool skipDisabledMaps)
        {
            return ReInput.s_bindings.Find(b => b.controllerType == controller.type && b.actionId == actionId);
        }
    }

    public sealed class Controller
    {
        public Controller(ControllerType type)
        {
            this.type = type;
        }

        public ControllerType type { get; }
    }

    public sealed class ActionElementMap
    {
        internal ControllerType controllerType;
        public int actionId { get; internal set; }
        public int elementIdentifierId { get; internal set; }
    }

    /// <summary>
    /// The device side, for the host: bindings, presses and releases, and the controller in use.
    /// </summary>
    public static class Device
    {
        public static void Bind(ControllerType type, int actionId, int elementIdentifierId)
        {
            ReInput.s_bindings.Add(new ActionElementMap { controllerType = type, actionId = actionId, elementIdentifierId = elementIdentifierId });
        }

        public static void Press(int actionId)
        {
            if (ReInput.s_held.Add(actionId))
                ReInput.s_pressed.Add(actionId);
        }

        public static void Release(int actionId)
        {
            ReInput.s_held.Remove(actionId);
        }

        public static void Use(ControllerType type)
        {
            ReInput.s_lastActive = new Controller(type);
        }
    }
}
