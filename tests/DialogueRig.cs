/*
 * Sets up a scene for dialogue tests. It creates a tagged camera at (0, 2, -10), Scribbler at the
 * origin and Astrid at x = 3, an executor given a panel prefab, a face library with its controller
 * and two cameras, and an emote icon, then runs one frame. Each object is taken from
 * stage.Inactive and switched on only after Stage.Fill has set its fields, so components wake with
 * their references in place. The static helpers find the active panel for a participant by name
 * and read its state and text. Type drives a panel through typing by sending it the animation
 * event its clip would send.
 */
using System.Collections.Generic;
using Sellaren;
using Sellaren.Dragon;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using Assert = Xunit.Assert;

namespace Tests
{
    /// <summary>
    /// A scene with what dialogues use: a camera, characters, the executor with its panel prefab,
    /// the face rig and the emote icon.
    /// </summary>
    internal sealed class DialogueRig
    {
        public readonly DialogueExecutor executor;
        public readonly DialogueFaceLibrary faces;
        public readonly DialogueFaceController controller;
        public readonly EmoteController emote;

        public DialogueRig(Stage stage)
        {
            GameObject camera = stage.Inactive("Main Camera");
            // Tagged with Unity's main camera tag.
            camera.tag = "MainCamera";
            camera.AddComponent<Camera>();
            camera.transform.position = new Vector3(0f, 2f, -10f);
            camera.SetActive(true);

            Character(stage, "Scribbler", Vector3.zero);
            Character(stage, "Astrid", new Vector3(3f, 0f, 0f));

            GameObject root = stage.Inactive("Executor");
            executor = Stage.Fill(root.AddComponent<DialogueExecutor>(), "m_dialogueUIPrefab", Panel(stage), "m_dialogueUIParent", root.transform);
            root.SetActive(true);
            // Confirms that activating the executor made it the executor singleton the game looks
            // up.
            Assert.Same(executor, Singleton<DialogueExecutor>.Instance);

            GameObject prefabs = stage.Inactive("Faces");
            GameObject patch = Stage.Child<Transform>(prefabs, "Patch").gameObject;
            // Both stage objects are switched off as they are made and handed to PatchFaceManager.
            GameObject[] stages = { Hidden(patch, "Hatchling"), Hidden(patch, "Juvenile") };
            Stage.Fill(patch.AddComponent<PatchFaceManager>(), "m_stages", stages);
            faces = ScriptableObject.CreateInstance<DialogueFaceLibrary>();
            // Stoick has no prefab. Scribbler names Patch as its companion, and Patch uses the
            // face object that carries the stage objects. Every entry gets a left rotational
            // offset of 20, and the library's camera field of view is 30.
            Stage.Fill(faces, "m_cameraFOV", 30f, "m_entries", new List<DialogueFaceLibraryEntry>
            {
                Face("Stoick", null, null),
                Face("Scribbler", Stage.Child<Animator>(prefabs, "Scribbler").gameObject, "Patch"),
                Face("Astrid", Stage.Child<Animator>(prefabs, "Astrid").gameObject, null),
                Face("Patch", patch, null),
            });
            GameObject rig = stage.Inactive("Rig");
            controller = Stage.Fill(rig.AddComponent<DialogueFaceController>(), "m_library", faces,
                "m_cameraPrimary", Stage.Child<Camera>(rig, "Left"), "m_cameraSecondary", Stage.Child<Camera>(rig, "Right"));
            rig.SetActive(true);

            GameObject icon = stage.Inactive("Emote");
            emote = Stage.Fill(icon.AddComponent<EmoteController>(), "m_animator", icon.AddComponent<Animator>(),
                "m_emoteAssociations", new[] { new { emoteID = "Happy", emoteType = "Happy" } });
            icon.SetActive(true);
            Stage.Frames(1);
        }

        private static GameObject Hidden(GameObject parent, string name)
        {
            GameObject child = Stage.Child<Animator>(parent, name).gameObject;
            child.SetActive(false);
            return child;
        }

        /// <summary>
        /// Public so tests can add more participants. The position is set while the object is still
        /// inactive, and CombatHandler is added before DialogueParticipant.
        /// </summary>
        public static DialogueParticipant Character(Stage stage, string participant, Vector3 position)
        {
            GameObject character = stage.Inactive(participant);
            character.transform.position = position;
            character.AddComponent<CombatHandler>();
            DialogueParticipant dialogueParticipant = Stage.Fill(character.AddComponent<DialogueParticipant>(), "m_participantType", participant);
            character.SetActive(true);
            return dialogueParticipant;
        }

        private static DialogueFaceLibraryEntry Face(string participant, GameObject prefab, string companion)
        {
            return Stage.Fill(new DialogueFaceLibraryEntry(), "m_dialogueParticipant", participant, "m_prefab", prefab,
                "m_companion", companion, "m_aliases", new string[0], "m_leftRotationalOffset", 20f);
        }

        /// <summary>
        /// Adding RectTransform to the header and text objects replaces their plain Transform but
        /// keeps each in the tree, so the "m_text" field gets the text object's RectTransform.
        /// </summary>
        private static DialogueUI Panel(Stage stage)
        {
            GameObject root = stage.Inactive("Panel");
            root.AddComponent<Animator>();
            TextMeshProUGUI text = Stage.Child<TextMeshProUGUI>(root, "Text");
            Image header = Stage.Child<Image>(root, "Header");
            header.gameObject.AddComponent<RectTransform>();
            return Stage.Fill(root.AddComponent<DialogueUI>(),
                "m_participantPortrait", Stage.Child<Image>(root, "Portrait"),
                "m_participantTitle", Stage.Child<TextMeshProUGUI>(root, "Title"),
                "m_header", header,
                "m_text", text.gameObject.AddComponent<RectTransform>(),
                "m_textTyper", Stage.Fill(text.gameObject.AddComponent<DialogueTextTyper>(), "m_text", text),
                "m_audioTextTypingSfx", "Typing",
                "m_participantPortraitLeft", Stage.Child<RawImage>(root, "Left"),
                "m_participantPortraitRight", Stage.Child<RawImage>(root, "Right"),
                "m_headerLocatorLeft", Locator(root, -1f),
                "m_headerLocatorRight", Locator(root, 1f),
                "m_textLocatorLeft", Locator(root, -2f),
                "m_textLocatorRight", Locator(root, 2f),
                "m_textLocatorCenter", Locator(root, 0f));
        }

        /// <summary>
        /// Each locator is its own child named "Locator", and only its local x differs: −2, −1, 0,
        /// 1 or 2.
        /// </summary>
        private static RectTransform Locator(GameObject parent, float x)
        {
            RectTransform locator = Stage.Child<Transform>(parent, "Locator").gameObject.AddComponent<RectTransform>();
            locator.localPosition = new Vector3(x, 0f, 0f);
            return locator;
        }

        /// <summary>
        /// Fires the trigger through EventManager at time 0, then runs one frame.
        /// </summary>
        public void Start(Stage stage, string dialogueID)
        {
            GameObject talk = stage.Inactive("Talk");
            TriggerDialogueEvent trigger = Stage.Fill(talk.AddComponent<TriggerDialogueEvent>(), "m_dialogueID", dialogueID);
            talk.SetActive(true);
            Singleton<EventManager>.Instance.CallTriggers(0f, new List<TriggerEvent> { trigger });
            Stage.Frames(1);
        }

        /// <summary>
        /// FindObjectsOfType skips objects that are not active in the hierarchy, so this gives null
        /// when the participant's panel is missing or hidden.
        /// </summary>
        public static DialogueUI PanelOf(string participant)
        {
            return System.Array.Find(Object.FindObjectsOfType<DialogueUI>(), p => p.name == participant + " Dialogue Panel");
        }

        public static string State(DialogueUI panel)
        {
            return panel.currentState.ToString();
        }

        public static string Text(DialogueUI panel)
        {
            return panel.transform.Find("Text").GetComponent<TextMeshProUGUI>().text;
        }

        /// <summary>
        /// Sends "Displayed" from the panel's show clip and runs frames until the line is typed.
        /// </summary>
        public static void Type(DialogueUI panel)
        {
            panel.gameObject.SendMessage("HandleAnimationEvent", "Displayed");
            // The 300-frame cap ends the loop even if the panel never leaves the AnimateText
            // state.
            for (int i = 0; i < 300 && State(panel) == "AnimateText"; ++i)
                Stage.Frames(1);
        }

        /// <summary>
        /// Reads the "EmoteType" integer from the participant's face animator; a participant with
        /// no library entry throws a null reference here.
        /// </summary>
        public int FaceEmotion(string participant)
        {
            return faces.Entries.Find(e => e.DialogueParticipant == participant).Animator.GetInteger(Animator.StringToHash("EmoteType"));
        }
    }
}
