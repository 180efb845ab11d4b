/*
 * Tests breakable props, loot drops and loot chests against the global player progress. The
 * constructor replaces the progress's resource and item arrays with zeroed ones, so each test
 * counts from nothing. Helper builders create props, libraries, packages, chests and players on a
 * Stage, filling their private fields before activation. Tests then hit or interact with these
 * objects and advance frames or seconds so delayed work runs. They assert on state, which
 * components are enabled, posted sounds, item counts and timed trigger events.
 */
using System.Collections.Generic;
using Cinemachine;
using Sellaren;
using Sellaren.Dragon;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Shares the Game collection so it never runs in parallel with other tests using the same
    /// progress and event log.
    /// </summary>
    [Collection("Game")]
    public class LootTests
    {
        private static List<string> Posted => Fabric.EventManager.Instance.Posted;

        private readonly PlayerProgress m_progress;

        public LootTests()
        {
            // Lets two frames pass before the global progress is read and reset.
            Stage.Frames(2);
            m_progress = DragonGlobalAccessor.PlayerProgress;
            // xUnit builds a new instance for every test, so each test starts with 4 zeroed
            // resource counts and 9 zeroed item counts.
            Host.SetField(m_progress, "m_resources", new int[4]);
            Host.SetField(m_progress, "m_items", new int[9]);
        }

        /// <summary>
        /// Builds a prop of type T at (1, 2, 3) with a renderer, collider, nav obstacle, the
        /// "Break" destroy sound, a child that posts "Sting", a VFX prefab and a reset delay.
        /// Further name and value pairs in more are filled on top. OnValidate runs before
        /// activation, as in the editor.
        /// </summary>
        private static T Prop<T>(Stage stage, VFXObject vfx, float resetDelay, params object[] more) where T : DragonDestructible
        {
            GameObject prop = stage.Inactive("Prop");
            prop.transform.position = new Vector3(1f, 2f, 3f);
            T destructible = Stage.Fill(prop.AddComponent<T>(), "m_renderer", prop.AddComponent<MeshRenderer>(), "m_collider", prop.AddComponent<Collider>(),
                "m_navObstacle", prop.AddComponent<NavMeshObstacle>(), "m_sndDestroyedEvent", "Break",
                "m_musDestroyedEvent", Stage.Fill(Stage.Child<PostFabricEvent>(prop, "Music"), "m_eventName", "Sting"), "m_DestroyVFX", vfx, "m_resetDelay", resetDelay);
            Stage.Fill(destructible, more);
            prop.SendMessage("OnValidate");
            prop.SetActive(true);
            return destructible;
        }

        /// <summary>
        /// A library holding one loot entry of the given item and amount.
        /// </summary>
        private static LootLibrary Library(LootSystem.LootItem item, int amount)
        {
            LootLibrary library = ScriptableObject.CreateInstance<LootLibrary>();
            Stage.Fill(library, "m_loot", new List<LootLibrary.LootEntry> { new LootLibrary.LootEntry { item = item, amount = amount } });
            return library;
        }

        /// <summary>
        /// Builds a chest with the given save id, package and lock state. Its VFX and loot camera
        /// start off, so tests can see the chest switch them on. Extra fields come from more.
        /// </summary>
        private static LootChest Chest(Stage stage, string id, LootPackage package, bool locked, params object[] more)
        {
            GameObject root = stage.Inactive("Chest");
            GameObject vfx = Stage.Child<Transform>(root, "Vfx").gameObject;
            vfx.SetActive(false);
            CinemachineVirtualCamera lootCamera = Stage.Child<CinemachineVirtualCamera>(root, "Camera");
            lootCamera.enabled = false;
            LootChest chest = Stage.Fill(root.AddComponent<LootChest>(), "m_animator", root.AddComponent<Animator>(), "m_sndUnlockedEvent", "Unlock",
                "uniqueId", id, "m_vfx", vfx, "m_vfxDelay", 0.5f, "m_trackTransformHeart", Stage.Child<Transform>(root, "Heart"),
                "m_lootCamera", lootCamera, "m_lootPackage", package, "m_locked", locked);
            Stage.Fill(chest, more);
            root.SetActive(true);
            return chest;
        }

        private static LootPackage Package(LootSystem.PickupType type, LootLibrary library)
        {
            LootPackage package = ScriptableObject.CreateInstance<LootPackage>();
            Stage.Fill(package, "m_pickupType", type, "m_library", library);
            return package;
        }

        /// <summary>
        /// A player of the given character type, named after that type.
        /// </summary>
        private static ExplorationPlayer Player(Stage stage, ExplorationCharacterType type)
        {
            GameObject player = stage.Inactive(type.ToString());
            ExplorationPlayer explorationPlayer = Stage.Fill(player.AddComponent<ExplorationPlayer>(), "m_characterType", type);
            player.SetActive(true);
            return explorationPlayer;
        }

        private class CountingTrigger : TriggerEvent
        {
            public int count;

            public override void Trigger(Collider other, GameObject instigator)
            {
                count++;
            }
        }

        [Fact]
        public void AHitBreaksAPropThatComesBackAfterItsResetDelay()
        {
            using Stage stage = new Stage();
            GameObject dust = stage.Inactive("Dust");
            Stage.Child<ParticleSystem>(dust, "Particles");
            VFXObject prefab = dust.AddComponent<VFXObject>();
            CountingTrigger destroyed = stage.Inactive("Destroyed").AddComponent<CountingTrigger>();
            // The crate resets 2 seconds after breaking and fires the destroyed trigger when it
            // breaks.
            DragonDestructible crate = Prop<DragonDestructible>(stage, prefab, 2f, "m_onDestroyedEvents", new List<TriggerEvent> { destroyed });
            Posted.Clear();

            // A hit with no collider breaks the crate. Its renderer, collider and nav obstacle are
            // disabled, and the sound is posted before the music sting.
            crate.Trigger(null);
            Assert.Equal(CombatInducedAction.BinaryState.Triggered, crate.CurrentState);
            Assert.False(crate.GetComponent<MeshRenderer>().enabled);
            Assert.False(crate.GetComponent<Collider>().enabled);
            Assert.False(crate.GetComponent<NavMeshObstacle>().enabled);
            Assert.Equal(new List<string> { "PlaySound Break", "PlaySound Sting" }, Posted);
            // The break effect comes from the pool at the prop's height, y 2, with its particles
            // playing.
            VFXObject effect = VFXPool.Instance.GetComponentInChildren<VFXObject>();
            Assert.True(effect.gameObject.activeSelf);
            Assert.Equal(2f, effect.transform.position.y);
            Assert.True(effect.GetComponentInChildren<ParticleSystem>().isPlaying);
            // The destroyed events fire one frame after the break, not during the hit.
            Stage.Frames(1);
            Assert.Equal(1, destroyed.count);

            // After the reset delay the crate is untriggered again, its renderer and obstacle are
            // back on and the effect is inactive.
            Stage.Seconds(2f);
            Assert.Equal(CombatInducedAction.BinaryState.Untriggered, crate.CurrentState);
            Assert.True(crate.GetComponent<MeshRenderer>().enabled);
            Assert.True(crate.GetComponent<NavMeshObstacle>().enabled);
            Assert.False(effect.gameObject.activeSelf);
        }

        [Fact]
        public void APropWithoutAResetDelayStaysBrokenAndIgnoresHits()
        {
            using Stage stage = new Stage();
            DragonDestructible crate = Prop<DragonDestructible>(stage, null, 0f);
            // With a reset delay of 0 the crate stays broken. A second hit posts no sound, and a
            // second later it is still Triggered.
            crate.Trigger(null);
            Posted.Clear();
            crate.Trigger(null);
            Stage.Seconds(1f);
            Assert.Empty(Posted);
            Assert.Equal(CombatInducedAction.BinaryState.Triggered, crate.CurrentState);
        }

        [Fact]
        public void ALootDestructibleDropsFromItsOverrideLibraryElseTheDefaultOne()
        {
            using Stage stage = new Stage();
            List<string> changes = new List<string>();
            PlayerProgress.OnResourcesChangedHandler record = (type, total, changed) => changes.Add(type + " " + total);
            m_progress.OnResourcesChanged += record;
            try
            {
                // The override library gives Herb3, amount 2. The second prop has no override and
                // falls back to the default library, giving Herb1, amount 1.
                Prop<LootDestructible>(stage, null, 0f, "m_overrideLibrary", Library(LootSystem.LootItem.Herb3, 2)).Trigger(null);
                Prop<LootDestructible>(stage, null, 0f).Trigger(null);
                Assert.Equal(new List<string> { "Herb3 2", "Herb1 1" }, changes);
            }
            finally
            {
                m_progress.OnResourcesChanged -= record;
            }
        }

        [Fact]
        public void LanceOpensAnUnlockedChestOnceAndItIsSaved()
        {
            using Stage stage = new Stage();
            ExplorationPlayer lance = Player(stage, ExplorationCharacterType.Lance);
            ExplorationPlayer eir = Player(stage, ExplorationCharacterType.Eir);
            CountingTrigger equipped = stage.Inactive("Equipped").AddComponent<CountingTrigger>();
            LootPackage package = Package(LootSystem.PickupType.Heart, Library(LootSystem.LootItem.Porridge, 1));
            LootChest chest = Chest(stage, "chest_a", package, true, "m_onEquippedEvents", new List<TimedEvent.TimedTrigger> { new TimedEvent.TimedTrigger { delay = 0.2f, trigger = equipped } });
            Stage.Frames(1);

            // A locked chest refuses Lance.
            Assert.False(lance.Interact(chest));
            Posted.Clear();
            // Unlocking posts one sound. Setting the same value again posts nothing more.
            chest.Locked = false;
            chest.Locked = false;
            Assert.Single(Posted);
            // Eir cannot open the chest even when it is unlocked.
            Assert.False(eir.Interact(chest));

            // Lance opens it: one porridge is added and the loot camera is enabled. A second
            // interaction returns false.
            Assert.True(lance.Interact(chest));
            Assert.Equal(1, m_progress.GetItemCount(ItemType.Porridge));
            Assert.True(chest.transform.Find("Camera").GetComponent<CinemachineVirtualCamera>().enabled);
            Assert.False(lance.Interact(chest));
            GameObject vfx = chest.transform.Find("Vfx").gameObject;
            // By 0.5 seconds the VFX is on and the equipped trigger, delayed by 0.2, has fired.
            // Two seconds later the VFX is off again.
            Stage.Seconds(0.5f);
            Assert.True(vfx.activeSelf);
            Assert.Equal(1, equipped.count);
            Stage.Seconds(2f);
            Assert.False(vfx.activeSelf);

            // A new chest with the same id reads the saved state. It starts Triggered, in the open
            // idle animation, and does not grant the porridge again.
            LootChest again = Chest(stage, "chest_a", package, false);
            Stage.Frames(1);
            Assert.Equal(CombatInducedAction.BinaryState.Triggered, again.CurrentState);
            Animator animator = again.GetComponent<Animator>();
            Assert.True(animator.GetBool(Animator.StringToHash("Open")));
            Assert.Equal(Animator.StringToHash("Animation_Environment_Chest_IDLE_OPEN"), animator.GetCurrentAnimatorStateInfo(0).shortNameHash);
            Assert.Equal(1, m_progress.GetItemCount(ItemType.Porridge));
        }

        [Fact]
        public void AChestStartedDuringALoadWaitsForIt()
        {
            using Stage stage = new Stage();
            LootPackage package = Package(LootSystem.PickupType.Normal, Library(LootSystem.LootItem.None, 1));
            LootChest first = Chest(stage, "chest_b", package, false);
            Stage.Frames(1);
            // Opening the first chest saves chest_b as opened.
            Player(stage, ExplorationCharacterType.Lance).Interact(first);

            // Starting a load makes the progress manager not ready. The chest created meanwhile
            // must wait and, once the load finishes a frame later, read chest_b as opened.
            DragonGlobalAccessor.DragonGame.LoadProgress();
            LootChest waiting = Chest(stage, "chest_b", package, false);
            Assert.False(DragonGlobalAccessor.PlayerProgressManager.IsLoadedAndReady());
            Stage.Frames(1);
            Assert.Equal(CombatInducedAction.BinaryState.Triggered, waiting.CurrentState);
        }

        [Fact]
        public void DeclinedEventsFireWhenTheItemCannotBeTaken()
        {
            using Stage stage = new Stage();
            // A maximum item count of 0 means the Yaknog cannot be taken. It goes back to 99
            // before the asserts, so a failed assert does not leave the limit at 0.
            Host.SetField(m_progress, "m_maxItemCount", 0);
            CountingTrigger equipped = stage.Inactive("Equipped").AddComponent<CountingTrigger>();
            CountingTrigger declined = stage.Inactive("Declined").AddComponent<CountingTrigger>();
            LootChest chest = Chest(stage, "chest_c", Package(LootSystem.PickupType.Special, Library(LootSystem.LootItem.Yaknog, 1)), false,
                "m_onEquippedEvents", new List<TimedEvent.TimedTrigger> { new TimedEvent.TimedTrigger { trigger = equipped } },
                "m_onDeclinedEvents", new List<TimedEvent.TimedTrigger> { new TimedEvent.TimedTrigger { trigger = declined } });
            Stage.Frames(1);
            Player(stage, ExplorationCharacterType.Lance).Interact(chest);
            Stage.Frames(1);
            Host.SetField(m_progress, "m_maxItemCount", 99);
            // Only the declined events fire. The equipped events do not.
            Assert.Equal(0, equipped.count);
            Assert.Equal(1, declined.count);
        }
    }
}
