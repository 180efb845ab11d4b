/*
 * A loot chest that the Lance exploration character opens by interacting, which hands the chest to
 * that player's OpenChest. Start builds a save key from the unique ID and the scene, then asks
 * player progress whether the chest was already opened, waiting for the progress-load event if the
 * data is not ready. A chest that was already opened jumps silently to its open idle pose. A
 * normal trigger hands the loot package, camera and a tracking transform to the loot system, shows
 * a timed VFX and records the chest as opened. Unlocking plays a sound.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System.Collections.Generic;
using Cinemachine;

namespace Sellaren.Dragon
{
    public class LootChest : CombatInducedAnimation, IInteractable
    {
        [SerializeField]
        private string m_sndUnlockedEvent = string.Empty;
        /// <summary>
        /// Not serialized, so Start resolves it at runtime in addition to OnValidate in the editor.
        /// </summary>
        private int m_sndUnlockedEventID = 0;

        [SerializeField]
        [UniqueIdentifier]
        [Header("Save data")]
        private string uniqueId = string.Empty;

        [SerializeField]
        private bool m_countForAchievement = true;
        [SerializeField]
        private bool m_countForMaps = true;

        [Space(15)]
        [Header("Visual Effects")]
        [SerializeField]
        private GameObject m_vfx = null;

        [SerializeField]
        private float m_vfxDelay = 0.0f;

        [SerializeField]
        private Transform m_trackTransformNormal = null;
        [SerializeField]
        private Transform m_trackTransformHeart = null;
        [SerializeField]
        private Transform m_trackTransformSpecial = null;

        [Space(15)]
        [Header("Loot Properties")]
        [SerializeField]
        private CinemachineVirtualCamera m_lootCamera = null;

        [SerializeField]
        private LootPackage m_lootPackage = null;

        [SerializeField, HideInInspector]
        [Space(15)]
        [Header("Equipped/Declined Events")]
        protected List<TimedEvent.TimedTrigger> m_onEquippedEvents = new List<TimedEvent.TimedTrigger>();

        [SerializeField, HideInInspector]
        protected List<TimedEvent.TimedTrigger> m_onDeclinedEvents = new List<TimedEvent.TimedTrigger>();

        private GenericTimer m_vfxTimer = null;

        private ChestStorage m_chestStorage = new ChestStorage();

        public LootSystem.PickupType LootType
        {
            // Normal when no loot package is assigned.
            get => m_lootPackage != null ? m_lootPackage.PickupType : LootSystem.PickupType.Normal;
        }

        public override bool Locked
        {
            get => base.Locked;
            set
            {
                // The sound plays only on a true-to-false change, checked before the base value is
                // overwritten: unlocking a locked chest plays it, and setting false again does
                // not.
                if(Locked && !value)
                {
                    PlayAudio(m_sndUnlockedEventID);
                }
                base.Locked = value;
            }
        }

        private int m_animatorOpenIdleState = Animator.StringToHash("Animation_Environment_Chest_IDLE_OPEN");
        private int m_animatorOpenBoolParam = Animator.StringToHash("Open");

        public override bool CanRumble()
        {
            // Only an unopened chest rumbles.
            return CurrentState == BinaryState.Untriggered;
        }

        protected override void Start()
        {
            base.Start();

            // The storage is filled before any open check because it is the key that player
            // progress looks up.
            m_chestStorage.ID = uniqueId;
            m_chestStorage.scene = SceneLoader.GetSceneFromSceneName(gameObject.scene.name);
            m_chestStorage.CountForAchievement = m_countForAchievement;
            m_chestStorage.CountForMaps = m_countForMaps;

            m_sndUnlockedEventID = Fabric.EventManager.GetIDFromEventName(m_sndUnlockedEvent);

            if (DragonGlobalAccessor.PlayerProgressManager.IsLoadedAndReady())
            {
                CheckForOpenStatus();
            }
            else
            {
                // Removing the handler first keeps this chest attached to the event at most once.
                DragonGlobalAccessor.DragonGame.OnPlayerProgressLoadComplete -= CheckForOpenStatus;
                DragonGlobalAccessor.DragonGame.OnPlayerProgressLoadComplete += CheckForOpenStatus;
            }
        }

        private void CheckForOpenStatus()
        {
            if(DragonGlobalAccessor.PlayerProgress.CheckChestOpened(m_chestStorage))
            {
                // The silent path restores the open pose without loot, camera, VFX or saving
                // again.
                OnTriggeredSilently();
            }
        }

        protected override void OnTriggered()
        {
            base.OnTriggered();

            Transform track = transform;

            // Special and SpecialForce share one transform; each case falls back to the chest
            // itself when its transform is unset, and any other type keeps the chest.
            switch (m_lootPackage.PickupType)
            {
                case LootSystem.PickupType.Normal:
                    track = m_trackTransformNormal != null ? m_trackTransformNormal : transform;
                    break;
                case LootSystem.PickupType.Heart:
                    track = m_trackTransformHeart != null ? m_trackTransformHeart : transform;
                    break;
                case LootSystem.PickupType.Special:
                case LootSystem.PickupType.SpecialForce:
                    track = m_trackTransformSpecial != null ? m_trackTransformSpecial : transform;
                    break;
                default:
                    break;
            }

            // Events and the camera are given to the package before the loot sequence is
            // processed.
            m_lootPackage.AssignEvents(m_onEquippedEvents, m_onDeclinedEvents);
            Singleton<LootSystem>.Instance.AssignLootCamera(m_lootPackage, m_lootCamera);
            Singleton<LootSystem>.Instance.ProcessLootSequence(m_lootPackage, track);

            m_vfxTimer = new GenericTimer();
            // One timer runs both steps: with a delay of 0.5 the VFX shows at 0.5 seconds and
            // hides at 2.5.
            m_vfxTimer.Start(m_vfxDelay, new System.Action(() =>
            {
                m_vfx.SetActive(true);
                m_vfxTimer.Start(2.0f, new System.Action(() =>
                {
                    m_vfx.SetActive(false);
                }));
            }));

            DragonGlobalAccessor.PlayerProgress.SetChestOpened(m_chestStorage);
        }

        protected override void OnTriggeredSilently()
        {
            base.OnTriggeredSilently();

            // Jumps straight to the open idle state and sets Open, so no opening animation plays.
            ForceAnimationState(m_animatorOpenIdleState);
            SetAnimationValue(m_animatorOpenBoolParam, true);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            if(DragonGlobalAccessor.DragonGame != null)
            {
                // Drops the load handler so a destroyed chest is not called when progress finishes
                // loading.
                DragonGlobalAccessor.DragonGame.OnPlayerProgressLoadComplete -= CheckForOpenStatus;
            }
        }

        #region Interactable

        public bool CanInteractWith(ExplorationCharacterType playerType)
        {
            // Only the Lance type can open the chest, and only while it is unopened and unlocked.
            return playerType == ExplorationCharacterType.Lance && CurrentState == BinaryState.Untriggered && !Locked;
        }

        public void OnInteract(ExplorationCharacterType playerType)
        {
            var player = DragonGlobalAccessor.DragonGame.GetExplorationPlayerOfType(playerType);
            player.OpenChest(this);
        }

        public Vector3 GetInteractionDirection(Transform playerTransform)
        {
            // Points against the chest's forward axis.
            return -transform.forward;
        }
        #endregion

        protected override void OnValidate()
        {
            base.OnValidate();
            m_sndUnlockedEventID = Fabric.EventManager.GetIDFromEventName(m_sndUnlockedEvent);
        }
    }
}
