// The host's part for loot: the props, chests and effect prefabs a level holds, the players who
// walk it, and the hits and interactions that the combat and interaction systems would make.
using System;
using System.Collections.Generic;
using Cinemachine;
using Sellaren;
using Sellaren.Dragon;
using UnityEngine;
using UnityEngine.AI;

internal static partial class Program
{
    /// <summary>
    /// Each case below builds its props, triggers them by hand in place of a combat hit or an
    /// interaction, and prints the state that results. The resource handler is attached once at the
    /// start, so every herb that is gained is logged.
    /// </summary>
    private static void Loot()
    {
        PlayerProgress progress = DragonGlobalAccessor.PlayerProgress;
        // Prints a sign only for positive changes. A change of 2 that brings the total to 2 prints
        // "+2 = 2".
        progress.OnResourcesChanged += (type, total, changed) => Console.WriteLine("  resources: " + type + " " + (changed > 0 ? "+" : "") + changed + " = " + total);
        // The dust effect prefab is inactive, so FindObjectOfType<VFXObject> below skips it and
        // returns the copy that the hit spawned.
        GameObject dust = Inactive("Dust VFX");
        Child<ParticleSystem>(dust, "Particles");
        VFXObject dustPrefab = dust.AddComponent<VFXObject>();

        Console.WriteLine("== Destructible");
        // The crate gets a 3 s reset delay. The check after Seconds(3f) depends on that value.
        DragonDestructible crate = Destructible<DragonDestructible>("Crate", dustPrefab, 3f);
        GameObject player = UnityEngine.Object.FindObjectOfType<ExplorationPlayer>().gameObject;
        Fabric.EventManager.Instance.Posted.Clear();
        crate.Trigger(player);
        VFXObject effect = UnityEngine.Object.FindObjectOfType<VFXObject>();
        Console.WriteLine("hit: " + PropState(crate) + ", effect at " + effect.transform.position + " playing " + effect.GetComponentInChildren<ParticleSystem>().isPlaying
            + ", sounds " + string.Join(", ", Fabric.EventManager.Instance.Posted));
        // A second hit on the broken crate checks its state and counts the sounds posted, without
        // clearing the list first.
        crate.Trigger(player);
        Console.WriteLine("hit again while broken: " + crate.CurrentState + ", sounds " + Fabric.EventManager.Instance.Posted.Count);
        Seconds(3f);
        Console.WriteLine("3 s later: " + PropState(crate));

        Console.WriteLine("== Loot destructibles");
        // The pot's override library yields 2 of the second herb. The basket has no override and
        // no effect prefab.
        LootLibrary pots = ScriptableObject.CreateInstance<LootLibrary>();
        Fill(pots, "m_loot", new List<LootLibrary.LootEntry> { new LootLibrary.LootEntry { item = LootSystem.LootItem.Herb2, amount = 2 } });
        LootDestructible pot = Destructible<LootDestructible>("Herb Pot", dustPrefab, 0f, "m_overrideLibrary", pots);
        pot.Trigger(player);
        LootDestructible basket = Destructible<LootDestructible>("Basket", null, 0f);
        basket.Trigger(player);
        // Both props were given a reset delay of 0. The print after 3 s shows them still broken,
        // next to the herb totals.
        Seconds(3f);
        Console.WriteLine("the pot and the basket stay broken (no reset delay): " + pot.CurrentState + ", " + basket.CurrentState
            + "; herbs " + string.Join("/", progress.GetResourcesInGroup(LootSystem.ResourceGroupType.HerbType)));

        Console.WriteLine("== Loot chest");
        // Eir is created here so that the chest can be opened by two character types, Eir and
        // Lance.
        GameObject eir = Inactive("Eir");
        Fill(eir.AddComponent<ExplorationPlayer>(), "m_characterType", ExplorationCharacterType.Eir);
        eir.SetActive(true);
        ExplorationPlayer lance = DragonGlobalAccessor.DragonGame.GetExplorationPlayerOfType(ExplorationCharacterType.Lance);
        LootLibrary chestLoot = ScriptableObject.CreateInstance<LootLibrary>();
        Fill(chestLoot, "m_loot", new List<LootLibrary.LootEntry>
        {
            new LootLibrary.LootEntry { item = LootSystem.LootItem.Porridge, amount = 1 },
            new LootLibrary.LootEntry { item = LootSystem.LootItem.Herb3, amount = 2 },
        });
        LootPackage package = ScriptableObject.CreateInstance<LootPackage>();
        Fill(package, "m_pickupType", LootSystem.PickupType.Special, "m_library", chestLoot);

        // The first chest starts locked. The second of the two Locked = false assignments checks
        // whether unlocking again posts its sound a second time.
        LootChest chest = Chest("Chest", package, true);
        Frames(1);
        Console.WriteLine("locked: Lance opens " + lance.Interact(chest));
        Fabric.EventManager.Instance.Posted.Clear();
        chest.Locked = false;
        chest.Locked = false;
        Console.WriteLine("unlocked twice, sounds: " + string.Join(", ", Fabric.EventManager.Instance.Posted));
        Console.WriteLine("Eir opens " + eir.GetComponent<ExplorationPlayer>().Interact(chest));
        CinemachineVirtualCamera lootCamera = chest.transform.Find("Loot Camera").GetComponent<CinemachineVirtualCamera>();
        GameObject chestVfx = chest.transform.Find("Sparkles").gameObject;
        Console.WriteLine("Lance opens " + lance.Interact(chest) + ": " + chest.CurrentState + ", loot camera live " + lootCamera.enabled
            + ", porridge " + progress.GetItemCount(ItemType.Porridge) + ", Lance may open it again " + chest.CanInteractWith(ExplorationCharacterType.Lance));
        // The chest's m_vfxDelay is 0.5 s. Seconds(0.5f) runs 16 frames before the sparkles are
        // read.
        Seconds(0.5f);
        Console.WriteLine("0.5 s later: sparkles " + chestVfx.activeSelf);
        Seconds(2f);
        Console.WriteLine("2 s after that: sparkles " + chestVfx.activeSelf + ", loot camera live " + lootCamera.enabled);

        // Chest gives every chest the same uniqueId, so this second chest shares the first chest's
        // id and is expected to start open without granting its loot again.
        LootChest again = Chest("Chest (same id)", package, false);
        Frames(1);
        Animator animator = again.GetComponent<Animator>();
        Console.WriteLine("a chest with the same id starts open: " + again.CurrentState + ", pose "
            + (animator.GetCurrentAnimatorStateInfo(0).shortNameHash == Animator.StringToHash("Animation_Environment_Chest_IDLE_OPEN")) + ", Open " + animator.GetBool(Animator.StringToHash("Open"))
            + ", porridge still " + progress.GetItemCount(ItemType.Porridge));

        // Reloads the progress and makes a chest while the load is still pending, then runs one
        // frame before reading that chest's state and the ready flag again.
        DragonGlobalAccessor.DragonGame.LoadProgress();
        LootChest waiting = Chest("Chest (during a load)", package, false);
        Console.WriteLine("the progress reloads: ready " + DragonGlobalAccessor.PlayerProgressManager.IsLoadedAndReady());
        Frames(1);
        Console.WriteLine("a chest that started during the load opened once it loaded: " + waiting.CurrentState + ", ready " + DragonGlobalAccessor.PlayerProgressManager.IsLoadedAndReady());
    }

    /// <summary>
    /// Places every prop at (4, 0, 2) and fills the fields shared by all destructibles. The pairs
    /// in `more` are applied after those, so they can add fields or override them, such as the
    /// pot's library. OnValidate is sent while the prop is still inactive, before it is activated.
    /// </summary>
    private static T Destructible<T>(string name, VFXObject vfx, float resetDelay, params object[] more) where T : DragonDestructible
    {
        GameObject prop = Inactive(name);
        prop.transform.position = new Vector3(4f, 0f, 2f);
        T destructible = Fill(prop.AddComponent<T>(), "m_renderer", prop.AddComponent<MeshRenderer>(), "m_collider", prop.AddComponent<Collider>(),
            "m_navObstacle", prop.AddComponent<NavMeshObstacle>(), "m_sndDestroyedEvent", "SFX_" + name + "_Break",
            "m_musDestroyedEvent", Fill(Child<PostFabricEvent>(prop, "Music"), "m_eventName", "MUS_Sting"), "m_DestroyVFX", vfx, "m_resetDelay", resetDelay);
        Fill(destructible, more);
        prop.SendMessage("OnValidate");
        prop.SetActive(true);
        return destructible;
    }

    /// <summary>
    /// Reports the state together with whether the renderer, the collider and the nav obstacle are
    /// enabled.
    /// </summary>
    private static string PropState(DragonDestructible prop)
    {
        return prop.CurrentState + " (renderer " + prop.GetComponent<MeshRenderer>().enabled + ", collider " + prop.GetComponent<Collider>().enabled
            + ", obstacle " + prop.GetComponent<NavMeshObstacle>().enabled + ")";
    }

    /// <summary>
    /// The sparkles and the loot camera start off, so the prints can show when opening turns them
    /// on. The chest's "Open" parameter, its 0.5 s effect delay and its uniqueId are the same for
    /// every chest made here.
    /// </summary>
    private static LootChest Chest(string name, LootPackage package, bool locked)
    {
        GameObject root = Inactive(name);
        GameObject sparkles = Child<Transform>(root, "Sparkles").gameObject;
        sparkles.SetActive(false);
        CinemachineVirtualCamera lootCamera = Child<CinemachineVirtualCamera>(root, "Loot Camera");
        lootCamera.enabled = false;
        LootChest chest = Fill(root.AddComponent<LootChest>(), "m_animator", root.AddComponent<Animator>(), "m_stateParameter", "Open",
            "m_sndUnlockedEvent", "SFX_Chest_Unlock", "uniqueId", "Havenholme_Chest_01", "m_vfx", sparkles, "m_vfxDelay", 0.5f,
            "m_trackTransformSpecial", Child<Transform>(root, "Special Track"), "m_lootCamera", lootCamera, "m_lootPackage", package, "m_locked", locked);
        root.SendMessage("OnValidate");
        root.SetActive(true);
        return chest;
    }
}
