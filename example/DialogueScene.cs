// The host's part for dialogues: the scene's characters, dialogue panels, face rig and emote
// icon, the animation events that the panels' clips send, and the buttons the player presses.
using System;
using System.Collections.Generic;
using Sellaren;
using Sellaren.Dragon;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

internal static partial class Program
{
    /// <summary>
    /// Both are set by FaceRig inside DialogueScene. FacesShown and FaceEmotion read s_faceLibrary,
    /// so they must not be called before FaceRig has run.
    /// </summary>
    private static DialogueFaceController s_faces;
    private static DialogueFaceLibrary s_faceLibrary;

    /// <summary>
    /// Runs the dialogue checks in order: library contents, the participant binding, the executor
    /// and face rig setup, a full dialogue, the faces on their own, and bad input. Later sections
    /// reuse the trigger, the emote and the face controller made in earlier ones.
    /// </summary>
    private static void DialogueScene()
    {
        Console.WriteLine("== Dialogue library");
        Console.WriteLine("dialogues: " + string.Join(", ", DialogueLibrary.DialogueIDs) + "; emotions: " + string.Join(", ", DialogueLibrary.EmotionIDs));
        Console.WriteLine("contains Astrid_Shop_Close " + DialogueLibrary.ContainsDialogue("Astrid_Shop_Close") + ", emotion Happy " + DialogueLibrary.ContainsEmotion("Happy")
            + ", emotion Thinking " + DialogueLibrary.ContainsEmotion("Thinking") + " (its lines type with the default delays)");

        // Tagged MainCamera so that Camera.main can find it. The emote's position is printed later
        // in screen terms.
        GameObject camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        camera.transform.position = new Vector3(0f, 2f, -10f);

        Console.WriteLine("== Dialogue characters");
        // Two Astrids are made, at x 3 and x 9. The print checks that the library binds the first
        // one (x == 3), and that Stoick, who is not in the library, gets no participant.
        Character("Scribbler", new Vector3(0f, 0f, 0f));
        Character("Astrid", new Vector3(3f, 0f, 0f));
        Character("Stoick", new Vector3(6f, 0f, 0f));
        DialogueParticipant second = Character("Astrid", new Vector3(9f, 0f, 0f));
        Console.WriteLine("bound: Scribbler " + (DialogueCharacterLibrary.GetDialogueParticipant("Scribbler") != null)
            + ", Astrid (first of two) " + (DialogueCharacterLibrary.GetDialogueParticipant("Astrid").transform.position.x == 3f)
            + ", Stoick (not in the library) " + (DialogueCharacterLibrary.GetDialogueParticipant("Stoick") != null));
        // Turns off the second Astrid to check that the binding to Astrid survives a disabled
        // duplicate.
        second.gameObject.SetActive(false);
        Console.WriteLine("the duplicate Astrid disabled, Astrid still bound: " + (DialogueCharacterLibrary.GetDialogueParticipant("Astrid") != null));
        Console.WriteLine("Hiccup's name in German: " + TranslateIn("de", () => DialogueCharacterLibrary.GetEntry("Hiccup").GetLocalisedCharacterName())
            + " (in \"en\", the Names sheet holds Chinese, as the panels' titles below show)");

        // The executor is built inactive and only activated after its panel prefab and parent are
        // set. The panel is made once by Panel and given as m_dialogueUIPrefab.
        GameObject canvas = new GameObject("Canvas");
        GameObject executor = Inactive("Dialogue Executor");
        Fill(executor.AddComponent<DialogueExecutor>(), "m_dialogueUIPrefab", Panel("Dialogue Panel"), "m_dialogueUIParent", canvas.transform);
        executor.SetActive(true);
        // The face rig and the emote icon are made before the first frame runs, so they exist
        // before any dialogue starts.
        s_faces = FaceRig();
        EmoteIcon();
        Frames(1);

        Console.WriteLine("== Dialogue: Astrid_Shop_Close");
        // The trigger object is activated first, then fired through EventManager.CallTriggers at
        // time 0, with a list that holds only this trigger.
        GameObject talk = Inactive("Astrid Talk");
        TriggerDialogueEvent trigger = Fill(talk.AddComponent<TriggerDialogueEvent>(), "m_dialogueID", "Astrid_Shop_Close");
        talk.SetActive(true);
        Singleton<EventManager>.Instance.CallTriggers(0f, new List<TriggerEvent> { trigger });
        Frames(1);

        // Displayed sends the "Displayed" event that a show clip would send. Typing is then given
        // 12 frames before the text is sampled.
        DialogueUI panel = Displayed();
        Frames(12);
        Console.WriteLine("typing: '" + PanelText(panel) + "'");
        // The first Pause tap pauses the game. The text is taken as it stands, 20 frames run, and
        // the text is compared again along with the animator speed. The second tap resumes.
        Tap(InputActionTagIndex.Pause);
        string paused = PanelText(panel);
        Frames(20);
        Console.WriteLine("paused for 20 frames, text unchanged: " + (paused == PanelText(panel)) + ", animator speed " + panel.GetComponent<Animator>().speed);
        Tap(InputActionTagIndex.Pause);
        Console.WriteLine("resumed, animator speed " + panel.GetComponent<Animator>().speed);
        // Waits until typing reaches IdleNoSkip (at most 600 frames). It then waits 0.6 s, so that
        // Confirm is pressed after the skip delay rather than inside it.
        WaitFor(panel, "IdleNoSkip");
        Console.WriteLine("typed: '" + PanelText(panel) + "' then " + panel.currentState);
        Seconds(0.6f);
        Console.WriteLine("after the skip delay: " + panel.currentState);
        Tap(InputActionTagIndex.Confirm);
        Console.WriteLine("confirm: " + panel.currentState);
        // Sends "Hidden" in place of the hide clip's animation event, so the executor moves on to
        // the next line.
        panel.gameObject.SendMessage("HandleAnimationEvent", "Hidden");

        // In the second line, Confirm comes after 3 frames, while the text is still typing, to
        // show that it skips to the full text. Next then picks option 2.
        panel = Displayed();
        Frames(3);
        Tap(InputActionTagIndex.Confirm);
        Console.WriteLine("confirm while typing skips: '" + PanelText(panel) + "' " + panel.currentState);
        Seconds(0.6f);
        Tap(InputActionTagIndex.Next);
        Console.WriteLine("option 2: Scribbler's panel " + panel.currentState);
        panel.gameObject.SendMessage("HandleAnimationEvent", "Hidden");
        // The emote icon is found through FindObjectOfType because EmoteIcon keeps no reference to
        // it. Its "Emote" integer and "Display" bool are read after the non-visual line.
        EmoteController emote = Object.FindObjectOfType<EmoteController>();
        Animator emoteAnimator = emote.GetComponent<Animator>();
        Frames(1);
        Console.WriteLine("non-visual line: executor " + Singleton<DialogueExecutor>.Instance.ExecutorState + ", emote " + emoteAnimator.GetInteger(Animator.StringToHash("Emote"))
            + " displayed " + emoteAnimator.GetBool(Animator.StringToHash("Display")) + " over Astrid at screen " + emote.transform.position);
        Seconds(2.1f);
        Console.WriteLine("the end: executor " + Singleton<DialogueExecutor>.Instance.ExecutorState + ", faces shown " + FacesShown());

        Console.WriteLine("== Dialogue faces");
        // Each face is prepared through InitializePortrait on the right side. ResetParticipants
        // clears the faces between cases. The parameters set in FaceRig map Happy but not Puzzled,
        // and the print shows the result for each.
        s_faces.InitializePortrait("Toothless", PortraitLocation.Right, "Happy");
        Console.WriteLine("Toothless happy: " + FacesShown());
        s_faces.ResetParticipants();
        s_faces.InitializePortrait("Toothless", PortraitLocation.Right, "Puzzled");
        Console.WriteLine("Toothless puzzled: " + FacesShown());
        s_faces.InitializePortrait("Astrid", PortraitLocation.Right, "Happy");
        s_faces.TriggerEmote("Astrid", "Suppressed");
        Console.WriteLine("Astrid happy, then suppressed: emotion " + FaceEmotion("Astrid") + " (unchanged)");
        s_faces.ResetParticipants();

        Console.WriteLine("== Dialogue mistakes");
        // Reuses the earlier trigger with an ID the library does not hold, then prints the
        // executor's state after it fires.
        Fill(trigger, "m_dialogueID", "No_Such_Dialogue");
        trigger.Trigger(null, null);
        Console.WriteLine("executor " + Singleton<DialogueExecutor>.Instance.ExecutorState);
        // Sets the emote integer to -1 first, so any write by the two calls below would show in
        // the print.
        emoteAnimator.SetInteger(Animator.StringToHash("Emote"), -1);
        emote.TriggerEmote("Furious", DialogueCharacterLibrary.GetDialogueParticipant("Astrid"));
        emote.TriggerEmote("Happy", DialogueCharacterLibrary.GetDialogueParticipant("Stoick"));
        Console.WriteLine("an emote not in the list, and Stoick who is no participant: emote still " + emoteAnimator.GetInteger(Animator.StringToHash("Emote")));
    }

    /// <summary>
    /// Builds the character inactive with a CombatHandler and a DialogueParticipant whose
    /// participant type is the given name, then activates it. The same name is used as the
    /// GameObject's name and as the type that DialogueCharacterLibrary looks up.
    /// </summary>
    private static DialogueParticipant Character(string participant, Vector3 position)
    {
        GameObject character = Inactive(participant);
        character.transform.position = position;
        character.AddComponent<CombatHandler>();
        DialogueParticipant dialogueParticipant = Fill(character.AddComponent<DialogueParticipant>(), "m_participantType", participant);
        character.SetActive(true);
        return dialogueParticipant;
    }

    /// <summary>
    /// Builds the panel prefab that the executor instantiates. The child names "Text",
    /// "Header/Title", "Portrait Left" and "Portrait Right" are the paths that Displayed and
    /// PanelText read. The five locators give the left, right and centre places for the header and
    /// the text; only their x and width differ.
    /// </summary>
    private static DialogueUI Panel(string name)
    {
        GameObject root = Inactive(name);
        root.AddComponent<RectTransform>();
        root.AddComponent<Animator>();
        TextMeshProUGUI text = Child<TextMeshProUGUI>(root, "Text");
        RectTransform textTransform = text.gameObject.AddComponent<RectTransform>();
        DialogueTextTyper typer = Fill(text.gameObject.AddComponent<DialogueTextTyper>(), "m_text", text);
        Image header = Child<Image>(root, "Header");
        header.gameObject.AddComponent<RectTransform>();
        DialogueUI ui = Fill(root.AddComponent<DialogueUI>(),
            "m_participantPortrait", Child<Image>(root, "Portrait"),
            "m_participantTitle", Child<TextMeshProUGUI>(header.gameObject, "Title"),
            "m_header", header,
            "m_text", textTransform,
            "m_textTyper", typer,
            "m_audioTextTypingSfx", "SFX_Dialogue_Typing",
            "m_audioTextCompleteSfx", "SFX_Dialogue_Complete",
            "m_participantPortraitLeft", Child<RawImage>(root, "Portrait Left"),
            "m_participantPortraitRight", Child<RawImage>(root, "Portrait Right"),
            "m_headerLocatorLeft", Locator(root, "Header Left", -600f, 200f),
            "m_headerLocatorRight", Locator(root, "Header Right", 600f, 200f),
            "m_textLocatorLeft", Locator(root, "Text Left", -200f, 800f),
            "m_textLocatorRight", Locator(root, "Text Right", 200f, 800f),
            "m_textLocatorCenter", Locator(root, "Text Center", 0f, 600f));
        return ui;
    }

    /// <summary>
    /// Adds a RectTransform to a new child, at local x with the given width and a height of 150.
    /// For example, "Text Left" sits at x -200 and is 800 wide.
    /// </summary>
    private static RectTransform Locator(GameObject parent, string name, float x, float width)
    {
        RectTransform locator = Child<Transform>(parent, name).gameObject.AddComponent<RectTransform>();
        locator.localPosition = new Vector3(x, 0f, 0f);
        locator.sizeDelta = new Vector2(width, 150f);
        return locator;
    }

    /// <summary>
    /// Builds the face prefabs, the face library and the controller. The library is kept in
    /// s_faceLibrary for the readers below, and the controller is returned for s_faces. Patch has
    /// three stages and Toothless has two meshes; all of them start inactive through Stage.
    /// </summary>
    private static DialogueFaceController FaceRig()
    {
        GameObject prefabs = Inactive("Face Prefabs");
        GameObject scribbler = Child<Animator>(prefabs, "Scribbler Face").gameObject;
        GameObject astrid = Child<Animator>(prefabs, "Astrid Face").gameObject;

        GameObject patch = Child<Transform>(prefabs, "Patch Face").gameObject;
        GameObject[] patchStages = { Stage(patch, "Hatchling"), Stage(patch, "Juvenile"), Stage(patch, "Adult") };
        Fill(patch.AddComponent<PatchFaceManager>(), "m_stages", patchStages);

        GameObject toothless = Child<Transform>(prefabs, "Toothless Face").gameObject;
        GameObject[] toothlessMeshes = { Stage(toothless, "Toothfull"), Stage(toothless, "Toothless") };
        // Only Happy (Toothless mesh) and Angry (Toothfull mesh) have parameters. FacesShown is
        // called for a puzzled Toothless, an emotion with no entry here.
        Fill(toothless.AddComponent<ToothlessFaceManager>(), "m_stages", toothlessMeshes, "m_parameters", new[]
        {
            new ToothlessFaceManager.ToothlessFaceParameters { emotion = ToothlessFaceManager.Emotion.Happy, meshType = ToothlessFaceManager.MeshType.Toothless },
            new ToothlessFaceManager.ToothlessFaceParameters { emotion = ToothlessFaceManager.Emotion.Angry, meshType = ToothlessFaceManager.MeshType.Toothfull },
        });

        // Scribbler is the only entry with a companion (Patch) and an alias ("Player"). All the
        // others have no companion and an empty alias array rather than null.
        s_faceLibrary = ScriptableObject.CreateInstance<DialogueFaceLibrary>();
        Fill(s_faceLibrary, "m_cameraFOV", 30f, "m_entries", new List<DialogueFaceLibraryEntry>
        {
            Face("Scribbler", scribbler, "Patch", new[] { "Player" }),
            Face("Astrid", astrid, null, new string[0]),
            Face("Patch", patch, null, new string[0]),
            Face("Toothless", toothless, null, new string[0]),
        });

        GameObject rig = Inactive("Dialogue Faces");
        // The rig is placed at y -100, away from the characters at y 0. Its two cameras render
        // into two new RenderTextures.
        rig.transform.position = new Vector3(0f, -100f, 0f);
        DialogueFaceController controller = Fill(rig.AddComponent<DialogueFaceController>(), "m_library", s_faceLibrary,
            "m_cameraPrimary", Child<Camera>(rig, "Camera Left"), "m_cameraSecondary", Child<Camera>(rig, "Camera Right"),
            "m_primaryTexture", new RenderTexture(), "m_secondaryTexture", new RenderTexture());
        rig.SetActive(true);
        return controller;
    }

    /// <summary>
    /// Each stage is a child with an Animator that is switched off at once. This is why FacesShown
    /// checks activeInHierarchy before it lists a face.
    /// </summary>
    private static GameObject Stage(GameObject face, string name)
    {
        GameObject stage = Child<Animator>(face, name).gameObject;
        stage.SetActive(false);
        return stage;
    }

    /// <summary>
    /// Every entry gets the same rotational offsets, +20 on the left and -20 on the right.
    /// </summary>
    private static DialogueFaceLibraryEntry Face(string participant, GameObject prefab, string companion, string[] aliases)
    {
        return Fill(new DialogueFaceLibraryEntry(), "m_dialogueParticipant", participant, "m_prefab", prefab, "m_companion", companion,
            "m_aliases", aliases, "m_leftRotationalOffset", 20f, "m_rightRotationalOffset", -20f);
    }

    /// <summary>
    /// The emote list holds only "Happy", with a duration of 1. The "Furious" call in DialogueScene
    /// therefore asks for an emote that is not in this list.
    /// </summary>
    private static void EmoteIcon()
    {
        GameObject icon = Inactive("Emote Icon");
        Fill(icon.AddComponent<EmoteController>(), "m_animator", icon.AddComponent<Animator>(),
            "m_emoteAssociations", new[] { new { emoteID = "Happy", emoteType = "Happy", duration = 1f } });
        icon.SetActive(true);
    }

    /// <summary>
    /// Sends "Displayed" from the show clip of the panel that is animating in, and prints it.
    /// </summary>
    private static DialogueUI Displayed()
    {
        // If no panel is animating in, Array.Find returns null and the next line throws.
        DialogueUI panel = Array.Find(Object.FindObjectsOfType<DialogueUI>(), p => p.currentState.ToString() == "AnimateIn");
        Transform root = panel.transform;
        TextMeshProUGUI title = root.Find("Header").Find("Title").GetComponent<TextMeshProUGUI>();
        Console.WriteLine(panel.name + " shows " + title.text + " (" + title.alignment + ")"
            + ", portraits left " + root.Find("Portrait Left").GetComponent<RawImage>().enabled
            + " right " + root.Find("Portrait Right").GetComponent<RawImage>().enabled
            + ", text at x " + root.Find("Text").transform.localPosition.x + ", faces " + FacesShown());
        panel.gameObject.SendMessage("HandleAnimationEvent", "Displayed");
        return panel;
    }

    private static void WaitFor(DialogueUI panel, string state)
    {
        // Runs one frame at a time until the panel reaches the given state, and stops after at
        // most 600 frames, which is 20 s at the 30 frames per second that Seconds counts. It
        // returns quietly either way, so a caller can't tell whether the state was reached.
        for (int i = 0; i < 600 && panel.currentState.ToString() != state; ++i)
            Frames(1);
    }

    private static string PanelText(DialogueUI panel)
    {
        return panel.transform.Find("Text").GetComponent<TextMeshProUGUI>().text;
    }

    private static string FacesShown()
    {
        List<string> shown = new List<string>();
        foreach (DialogueFaceLibraryEntry entry in s_faceLibrary.Entries)
        {
            // A face manager's face is read only once it has been prepared (shown).
            bool prepared = entry.FaceManager == null || entry.FaceManager.gameObject.activeInHierarchy;
            Animator animator = prepared ? entry.Animator : null;
            // Lists only the animators whose objects are active, each as its name followed by its
            // "EmoteType" integer.
            if (animator != null && animator.gameObject.activeInHierarchy)
                shown.Add(animator.name + " emotion " + animator.GetInteger(Animator.StringToHash("EmoteType")));
        }
        // Returns "none" rather than an empty string when no face is shown.
        return shown.Count > 0 ? string.Join(", ", shown) : "none";
    }

    private static int FaceEmotion(string face)
    {
        // List.Find returns null for a participant that has no entry, so an unknown name throws
        // here.
        return s_faceLibrary.Entries.Find(e => e.DialogueParticipant == face).Animator.GetInteger(Animator.StringToHash("EmoteType"));
    }

    private static void Seconds(float seconds)
    {
        // Counts at 30 frames per second and adds one frame. Seconds(2f) gives ceil(60) + 1 = 61
        // frames, and Seconds(0.5f) gives 15 + 1 = 16.
        Frames((int)Math.Ceiling(seconds * 30f) + 1);
    }

    /// <summary>
    /// Afterwards it always sets "en", not the language that was set before the call. If text()
    /// throws, the temporary language stays in place.
    /// </summary>
    private static string TranslateIn(string language, Func<string> text)
    {
        TextUtils.CurrentLanguage = language;
        string result = text();
        TextUtils.CurrentLanguage = "en";
        return result;
    }
}
