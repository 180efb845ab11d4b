using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// A character in the scene that dialogues can speak through; bound in the character library
    /// while it is enabled.
    /// </summary>
    public class DialogueParticipant : BaseObject
    {
        [SerializeField]
        private string m_participantType = string.Empty;

        public string ParticipantType => m_participantType;

        protected override void OnEnable()
        {
            base.OnEnable();
            DialogueCharacterLibrary.RegisterParticipant(this);
        }

        private void OnDisable()
        {
            DialogueCharacterLibrary.UnregisterParticipant(this);
        }
    }
}
