/*
 * When fired, ignores the collider and instigator and asks the shared DialogueExecutor to start
 * the dialogue with its serialized id.
 */
using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// Starts its dialogue when fired.
    /// </summary>
    public class TriggerDialogueEvent : TriggerEvent
    {
        [SerializeField]
        private string m_dialogueID = string.Empty;

        public override void Trigger(Collider other, GameObject instigator)
        {
            Singleton<DialogueExecutor>.Instance.StartDialogue(m_dialogueID);
        }
    }
}
