using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// Something an exploration player can interact with.
    /// </summary>
    public interface IInteractable
    {
        bool CanInteractWith(ExplorationCharacterType playerType);
        void OnInteract(ExplorationCharacterType playerType);
        Vector3 GetInteractionDirection(Transform playerTransform);
    }
}
