using Rewired;
using UnityEngine;

namespace Sellaren
{
    /// <summary>
    /// Reads the player's buttons from the input plug-in, and tells when the controller in use
    /// changes.
    /// </summary>
    public class SellarenInputManager : BaseObject
    {
        public enum DPadDirection
        {
            Up,
            Down,
            Left,
            Right,
        }

        public delegate void OnInputMethodChangedHandler();
        public event OnInputMethodChangedHandler OnInputMethodChangedEvent;

        protected Player m_player;

        public bool IsReady { get; private set; }

        public ControllerType currentControllerType { get; private set; }

        public bool confirmWasPressed => WasActionPressed((int)InputActionTagIndex.Confirm);
        public bool cancelWasPressed => WasActionPressed((int)InputActionTagIndex.Cancel);
        public bool nextWasPressed => WasActionPressed((int)InputActionTagIndex.Next);
        public bool previousWasPressed => WasActionPressed((int)InputActionTagIndex.Previous);

        protected override void Awake()
        {
            base.Awake();
            m_player = ReInput.players.GetPlayer(0);
        }

        protected override void Start()
        {
            base.Start();
            currentControllerType = m_player.controllers.GetLastActiveController().type;
            IsReady = true;
        }

        protected virtual void Update()
        {
            ControllerType controllerType = m_player.controllers.GetLastActiveController().type;
            if (controllerType != currentControllerType)
            {
                currentControllerType = controllerType;
                if (OnInputMethodChangedEvent != null)
                    OnInputMethodChangedEvent();
            }
        }

        /// <summary>
        /// True on the frame the action's button went down.
        /// </summary>
        public bool WasActionPressed(int actionId)
        {
            return IsReady && m_player.GetButtonDown(actionId);
        }

        public bool CheckForDPadPressedDirection(DPadDirection direction)
        {
            return WasActionPressed((int)InputActionTagIndex.DPadUp + (int)direction);
        }

        /// <summary>
        /// The sprite tag of the button that the current controller binds to the action, such as
        /// "&lt;sprite=3&gt;", or empty when it binds none.
        /// </summary>
        public string GetButtonSpriteFromAction(int actionId)
        {
            ActionElementMap element = m_player.controllers.maps.GetFirstElementMapWithAction(m_player.controllers.GetLastActiveController(), actionId, true);
            return element != null ? "<sprite=" + element.elementIdentifierId + ">" : string.Empty;
        }
    }
}
