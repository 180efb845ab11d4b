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
    }
}
