using UnityEngine;

namespace Sellaren.Dragon
{
    public enum ExplorationCharacterType
    {
        Lance,
        Eir,
    }

    /// <summary>
    /// A character that the player walks the world with.
    /// </summary>
    public class ExplorationPlayer : BaseObject
    {
        [SerializeField]
        private ExplorationCharacterType m_characterType = ExplorationCharacterType.Lance;

        public ExplorationCharacterType CharacterType => m_characterType;

        /// <summary>
        /// Interacts with the interactable if it lets this character; false when it does not.
        /// </summary>
        public bool Interact(IInteractable interactable)
        {
            if (!interactable.CanInteractWith(m_characterType))
                return false;
            interactable.OnInteract(m_characterType);
            return true;
        }

        public void OpenChest(LootChest chest)
        {
            chest.Trigger(gameObject);
        }
    }
}
