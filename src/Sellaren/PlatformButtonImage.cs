/*
 * Shows the button sprite bound to an input action inside a TextMeshPro text. The sprite is
 * refreshed when the object is enabled, when the action is set and when the input method changes.
 * If the input manager is not ready yet, a coroutine waits a frame at a time and then draws the
 * sprite.
 */
#region Using Statements
using System.Collections;
using Sellaren;
using UnityEngine;
using System.Text.RegularExpressions;
using TMPro;

#endregion

namespace Sellaren
{

    public class PlatformButtonImage : MonoBehaviour
    {
        //VARIABLES
        [SerializeField]
        protected TextMeshProUGUI buttonImageText = null;
        [SerializeField]
        protected InputActionTagIndex actionID;

        //METHODS
        //Start
        protected virtual void Start()
        {
            GlobalAccessor.InputManager.OnInputMethodChangedEvent += OnInputMethodChanged;
        }

        // Method for using GlobalAccessor when it's ready (To avoid null references)
        private IEnumerator DelayedStart()
        {
            // Yields one frame per check until the input manager reports ready.
            while (!GlobalAccessor.InputManager.IsReady)
                yield return null;

            InitButton();
        }

        private void InitButton()
        {
            UpdateButtonImage();
        }

        // Update button image
        private void UpdateButtonImage()
        {
            string buttonSprite = GlobalAccessor.InputManager.GetButtonSpriteFromAction((int)actionID);
            // An empty result leaves the text unchanged.
            if (buttonSprite != string.Empty)
            {
                // Inserts " tint=1" just before the final character of the returned string.
                buttonSprite = buttonSprite.Insert(buttonSprite.Length - 1, " tint=1"); //force tint
                // If the text already contains tags, every tag is replaced by the sprite and the
                // surrounding words stay, so "Press <a> to buy" becomes "Press ", the sprite, then
                // " to buy". Otherwise the whole text becomes the sprite.
                if (Regex.IsMatch(buttonImageText.text, "<.*?>"))
                    buttonImageText.text = Regex.Replace(buttonImageText.text, "<.*?>", buttonSprite);
                else buttonImageText.text = buttonSprite;
            }
        }

        protected virtual void OnEnable()
        {
            if (!GlobalAccessor.InputManager.IsReady)
                StartCoroutine(DelayedStart());
            else InitButton();
        }

        protected virtual void OnDisable()
        {
        }

        public void SetActionID(InputActionTagIndex action)
        {
            actionID = action;

            if (!GlobalAccessor.InputManager.IsReady)
                StartCoroutine(DelayedStart());
            else InitButton();
        }

        protected virtual void OnDestroy()
        {
            if (GlobalAccessor.InputManager != null)
            {
                GlobalAccessor.InputManager.OnInputMethodChangedEvent -= OnInputMethodChanged;
            }
        }

        private void OnInputMethodChanged()
        {
            if (GlobalAccessor.InputManager.IsReady)
                UpdateButtonImage();
        }

        public virtual void SetAsActive(bool isActive)
        {
            Color textColor = buttonImageText.color;
            // Only the alpha changes: full for active, half for inactive, keeping the text's
            // colour.
            textColor.a = isActive ? 1 : 0.5f;
            buttonImageText.color = textColor;
        }
        
    }
}
