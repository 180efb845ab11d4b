/*
 * Exercises the dialogue system against its shipped data: the dialogue and character libraries,
 * the per-participant panels and their state names, branching, pausing, restarting, face
 * portraits, emotes, text typing and the reading of individual lines. Most tests build a
 * DialogueRig on a disposable Stage and start a named dialogue. They then drive it by tapping
 * input actions, advancing frames or seconds and sending animation events by message. They assert
 * on panel state names, typed text and the sound events recorded in Posted. Tests that change the
 * current language or a library's private field put it back in a finally block, because that state
 * is global and outlives the test.
 */
using System.Collections.Generic;
using System.Reflection;
using Google2u;
using Sellaren;
using Sellaren.Dragon;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Placing the class in the Game collection keeps xUnit from running it in parallel with the
    /// other Game fixtures, which share the same singletons, language setting and event log.
    /// </summary>
    [Collection("Game")]
    public class DialogueTests
    {
        /// <summary>
        /// Sound events recorded by the event manager as strings such as "PlaySound Typing". Tests
        /// clear it just before the step they check, so events from set-up do not leak into the
        /// assertion.
        /// </summary>
        private static List<string> Posted => Fabric.EventManager.Instance.Posted;

        [Fact]
        public void TheLibraryComesFromTheShippedAsset()
        {
            // These checks read the shipped dialogue asset rather than a rig-built one. A known
            // dialogue is found, "Thinking" is not an emotion, and an unknown name gives null
            // rather than throwing.
            Assert.True(DialogueLibrary.ContainsDialogue("Gobber_Shop_Close"));
            Assert.False(DialogueLibrary.ContainsEmotion("Thinking"));
            Assert.Null(DialogueLibrary.GetDialogue("No_Such_Dialogue"));
        }

        [Fact]
        public void CharactersBindTheFirstListedParticipantWhileEnabled()
        {
            using Stage stage = new Stage();
            // Before anything has registered, nothing is registered.
            DialogueCharacterLibrary library = Resources.Load<DialogueCharacterLibrary>("Dialogue Character Library");
            // The private binding table is read by reflection so it can be blanked to test the
            // nothing-registered case. Restoring it in finally matters: without it, every later
            // lookup in this process would see no bindings.
            FieldInfo bindings = typeof(DialogueCharacterLibrary).GetField("m_characterBindings", BindingFlags.NonPublic | BindingFlags.Instance);
            object registered = bindings.GetValue(library);
            try
            {
                bindings.SetValue(library, null);
                Assert.False(DialogueCharacterLibrary.VerifyRegistered("Gobber"));
            }
            finally
            {
                bindings.SetValue(library, registered);
            }

            // Two Gobbers are created at different places. The first one enabled holds the binding
            // and the duplicate is ignored.
            DialogueParticipant first = DialogueRig.Character(stage, "Gobber", Vector3.zero);
            DialogueParticipant duplicate = DialogueRig.Character(stage, "Gobber", Vector3.right);
            // Stoick gets a participant too, yet the lookups below still expect no participant for
            // him.
            DialogueRig.Character(stage, "Stoick", Vector3.zero);

            Assert.Same(first, DialogueCharacterLibrary.GetDialogueParticipant("Gobber"));
            Assert.Null(DialogueCharacterLibrary.GetDialogueParticipant("Stoick"));
            // AcquireParticipants drops names with no bound participant instead of returning
            // nulls. For the list Stoick, Gobber the result is just the first Gobber.
            Assert.Equal(new List<DialogueParticipant> { first }, DialogueCharacterLibrary.AcquireParticipants(new List<string> { "Stoick", "Gobber" }));

            // Disabling the duplicate, which never held the binding, leaves the binding unchanged.
            // Disabling the bound Gobber clears it, and the already inactive duplicate does not
            // take its place.
            duplicate.gameObject.SetActive(false);
            Assert.Same(first, DialogueCharacterLibrary.GetDialogueParticipant("Gobber"));
            first.gameObject.SetActive(false);
            Assert.Null(DialogueCharacterLibrary.GetDialogueParticipant("Gobber"));

            try
            {
                // In French, Hiccup's localised name is expected to be "Harold". The language goes
                // back to English in finally so later tests read English text.
                TextUtils.CurrentLanguage = "fr";
                Assert.Equal("Harold", DialogueCharacterLibrary.GetEntry("Hiccup").GetLocalisedCharacterName());
            }
            finally
            {
                TextUtils.CurrentLanguage = "en";
            }
        }

        [Fact]
        public void APanelShowsTypesWaitsAndProceeds()
        {
            using Stage stage = new Stage();
            DialogueRig rig = new DialogueRig(stage);
            // The panel's states run AnimateIn, then IdleNoSkip once typing ends, then IdleVisible
            // after half a second, then AnimateOut on Confirm.
            rig.Start(stage, "Astrid_Shop_Close");

            DialogueUI astrid = DialogueRig.PanelOf("Astrid");
            Assert.Equal("AnimateIn", DialogueRig.State(astrid));
            TextMeshProUGUI title = astrid.transform.Find("Title").GetComponent<TextMeshProUGUI>();
            // Astrid's first line puts her portrait on the right. So the title is right-aligned
            // and only the Right image is enabled.
            Assert.Equal(TextAlignmentOptions.MidlineRight, title.alignment);
            Assert.Equal("阿斯翠", title.text);
            Assert.True(astrid.transform.Find("Right").GetComponent<RawImage>().enabled);
            Assert.False(astrid.transform.Find("Left").GetComponent<RawImage>().enabled);
            // While Astrid speaks her face's emotion value is 3. After her panel animates out it
            // drops to 0.
            Assert.Equal(3, rig.FaceEmotion("Astrid"));

            Posted.Clear();
            DialogueRig.Type(astrid);
            Assert.Equal("IdleNoSkip", DialogueRig.State(astrid));
            Assert.Equal("Leaving already? Come back when your herb pouch is full!", DialogueRig.Text(astrid));
            // Typing the line is expected to play the typing sound, stop it once and play it
            // again.
            Assert.Equal(new List<string> { "PlaySound Typing", "StopSound Typing", "PlaySound Typing" }, Posted.FindAll(p => p.EndsWith("Typing")));

            // Confirm during IdleNoSkip is ignored. Only after 0.5 seconds does the panel accept
            // it and move on to AnimateOut.
            stage.Tap(InputActionTagIndex.Confirm);
            Assert.Equal("IdleNoSkip", DialogueRig.State(astrid));
            Stage.Seconds(0.5f);
            Assert.Equal("IdleVisible", DialogueRig.State(astrid));
            stage.Tap(InputActionTagIndex.Confirm);
            Assert.Equal("AnimateOut", DialogueRig.State(astrid));
            Assert.Equal(0, rig.FaceEmotion("Astrid"));

            // Scribbler's line shows his companion, so the text sits between the two portraits.
            DialogueUI scribbler = DialogueRig.PanelOf("Scribbler");
            Assert.Equal("AnimateIn", DialogueRig.State(scribbler));
            Assert.True(scribbler.transform.Find("Right").GetComponent<RawImage>().enabled);
            // With both portraits shown, the text is centred at x 0.
            Assert.Equal(0f, scribbler.transform.Find("Text").transform.localPosition.x);
            Assert.Equal(8, rig.FaceEmotion("Scribbler"));

            // Astrid's panel reports her own line hidden, not Scribbler's that came in meanwhile.
            DialogueNode hidden = null;
            // The handler is attached only now, so it sees just the Hidden event sent by hand. It
            // must report Astrid's own node even though Scribbler's line started in between.
            astrid.OnDialogueHidden += node => hidden = node;
            astrid.gameObject.SendMessage("HandleAnimationEvent", "Hidden");
            Assert.Equal("IdleInvisible", DialogueRig.State(astrid));
            Assert.Equal("Astrid", hidden.Participant);
        }

        [Fact]
        public void ConfirmWhileTypingSkipsToTheWholeLine()
        {
            using Stage stage = new Stage();
            DialogueRig rig = new DialogueRig(stage);
            rig.Start(stage, "Gobber_Shop_Close");
            DialogueUI gobber = DialogueRig.PanelOf("Gobber");
            // Gobber has no face in the rig: no portraits.
            Assert.False(gobber.transform.Find("Right").GetComponent<RawImage>().enabled);
            // The Displayed animation event starts typing. Two frames in, the line is still
            // partial, so the Confirm that follows is the skip case.
            gobber.gameObject.SendMessage("HandleAnimationEvent", "Displayed");
            Stage.Frames(2);
            stage.Tap(InputActionTagIndex.Confirm);
            Assert.Equal("IdleNoSkip", DialogueRig.State(gobber));
            // Confirm while typing fills in the whole line at once and leaves the panel in
            // IdleNoSkip, not past it.
            Assert.Equal("Mind that blade. It's sharper than Snotlout's tongue!", DialogueRig.Text(gobber));
        }

        [Fact]
        public void BranchOptionsGoToTheirLinkedLines()
        {
            using Stage stage = new Stage();
            DialogueRig rig = new DialogueRig(stage);
            // Counts OnDialogueHidden calls. It is reset just before each option tap, so it only
            // counts hides caused by that option.
            int hidden = 0;

            // Each pass restarts the dialogue and brings it to Scribbler's branch line, then picks
            // the first option on the first pass and the second on the second.
            foreach (InputActionTagIndex option in new[] { InputActionTagIndex.Previous, InputActionTagIndex.Next })
            {
                rig.Start(stage, "Astrid_Shop_Close");
                DialogueUI astrid = DialogueRig.PanelOf("Astrid");
                astrid.OnDialogueHidden += node => hidden++;
                DialogueRig.Type(astrid);
                Stage.Seconds(0.5f);
                stage.Tap(InputActionTagIndex.Confirm);
                astrid.gameObject.SendMessage("HandleAnimationEvent", "Hidden");
                DialogueUI scribbler = DialogueRig.PanelOf("Scribbler");
                DialogueRig.Type(scribbler);
                Stage.Seconds(0.5f);
                stage.Tap(InputActionTagIndex.Confirm);
                // On a branch line Confirm does not proceed. The panel stays IdleVisible until an
                // option is tapped.
                Assert.Equal("IdleVisible", DialogueRig.State(scribbler));

                Posted.Clear();
                hidden = 0;
                stage.Tap(option);
                if (option == InputActionTagIndex.Previous)
                {
                    // Option 1 leads to line 3, which Astrid speaks.
                    Assert.Equal("AnimateIn", DialogueRig.State(astrid));
                    continue;
                }

                // Option 2 leads to line 4: a non-visual line, an emote that lasts 2 seconds.
                Assert.Equal("AnimateOut", DialogueRig.State(scribbler));
                Assert.Contains("PlaySound Astrid_Wave", Posted);
                // The emote lasts 2 seconds: at 1.8 seconds the executor is still Executing, and
                // at 2.1 seconds it is Idle.
                Stage.Seconds(1.8f);
                Assert.Equal(DialogueExecutor.DialogueExecutorState.Executing, rig.executor.ExecutorState);
                Stage.Seconds(0.3f);
                Assert.Equal(DialogueExecutor.DialogueExecutorState.Idle, rig.executor.ExecutorState);
                Assert.Equal("IdleInvisible", DialogueRig.State(astrid));
                // Exactly one hide is expected after the option, and Scribbler's face object is
                // switched off once the dialogue ends.
                Assert.Equal(1, hidden);
                Assert.False(rig.controller.transform.Find("Scribbler").GetComponentInChildren<Animator>().gameObject.activeSelf);
            }
        }

        [Fact]
        public void PausingTheGameFreezesTheDialogueUntilItResumes()
        {
            using Stage stage = new Stage();
            DialogueRig rig = new DialogueRig(stage);
            rig.Start(stage, "Astrid_Shop_Close");
            DialogueUI astrid = DialogueRig.PanelOf("Astrid");
            // Typing starts on the Displayed event. Three frames later some text is on screen, so
            // the pause below interrupts a typing panel.
            astrid.gameObject.SendMessage("HandleAnimationEvent", "Displayed");
            Stage.Frames(3);

            // Pause sets the executor to Paused and the panel animator's speed to 0. Confirm and
            // ten more frames then leave the typed text unchanged.
            stage.Tap(InputActionTagIndex.Pause);
            Assert.Equal(DialogueExecutor.DialogueExecutorState.Paused, rig.executor.ExecutorState);
            Assert.Equal(0f, astrid.GetComponent<Animator>().speed);
            string typed = DialogueRig.Text(astrid);
            stage.Tap(InputActionTagIndex.Confirm);
            Stage.Frames(10);
            Assert.Equal(typed, DialogueRig.Text(astrid));

            // A second Pause resumes: the animator speed returns to 1 and typing continues, so
            // three frames later the text is longer than before.
            stage.Tap(InputActionTagIndex.Pause);
            Assert.Equal(1f, astrid.GetComponent<Animator>().speed);
            Stage.Frames(3);
            Assert.True(DialogueRig.Text(astrid).Length > typed.Length);
        }

        [Fact]
        public void StartingAnotherDialogueStopsThePlayingOne()
        {
            using Stage stage = new Stage();
            DialogueRig rig = new DialogueRig(stage);
            int stopped = 0;
            // Counts how often the running dialogue is reported stopped.
            rig.executor.OnDialogueStopped += () => stopped++;
            // A scene without a face controller.
            rig.executor.RegisterFaceController(null);
            rig.Start(stage, "Astrid_Shop_Close");
            DialogueUI astrid = DialogueRig.PanelOf("Astrid");

            Posted.Clear();
            // Starting Gobber's dialogue over Astrid's fires OnDialogueStopped once and stops the
            // typing sound. It also destroys Astrid's panel, which Unity's bool conversion then
            // reports as false.
            rig.Start(stage, "Gobber_Shop_Close");
            Assert.Equal(1, stopped);
            Assert.Contains("StopSound Typing", Posted);
            Assert.False(astrid);
            Assert.Null(DialogueRig.PanelOf("Astrid"));
            Assert.Equal("AnimateIn", DialogueRig.State(DialogueRig.PanelOf("Gobber")));

            // An unknown dialogue name does not throw, and afterwards the executor still reports
            // Executing.
            Singleton<DialogueExecutor>.Instance.StartDialogue("No_Such_Dialogue");
            Assert.Equal(DialogueExecutor.DialogueExecutorState.Executing, rig.executor.ExecutorState);
        }

        [Fact]
        public void FacesSkipAnEntryWithoutAPrefabAndAreLaidOutAimedAndReset()
        {
            using Stage stage = new Stage();
            // The rig's library begins with Stoick, who has no face prefab.
            DialogueRig rig = new DialogueRig(stage);
            // The expected x of 5 for Astrid and 10 for Patch assume Stoick's entry, which has no
            // prefab, takes no place in the layout.
            Transform controller = rig.controller.transform;
            Assert.Equal(5f, controller.Find("Astrid").localPosition.x);
            Assert.Equal(10f, controller.Find("Patch").localPosition.x);

            // InitializePortrait moves the Left anchor onto Astrid's face at x 5 and sets the
            // emotion value for "Angry" to 1.
            rig.controller.InitializePortrait("Astrid", PortraitLocation.Left, "Angry");
            Assert.Equal(5f, controller.Find("Left").localPosition.x);
            Assert.Equal(1, rig.FaceEmotion("Astrid"));
            // A "Suppressed" emote leaves the emotion value at 1, while "Grumpy" sets it to 0.
            rig.controller.TriggerEmote("Astrid", "Suppressed");
            Assert.Equal(1, rig.FaceEmotion("Astrid"));
            rig.controller.TriggerEmote("Astrid", "Grumpy");
            Assert.Equal(0, rig.FaceEmotion("Astrid"));

            string companion;
            // Scribbler has Patch as companion, while Astrid has none and the call returns false.
            Assert.True(rig.controller.HasCompanion("Scribbler", out companion));
            Assert.Equal("Patch", companion);
            Assert.False(rig.controller.HasCompanion("Astrid", out companion));

            // Patch's face is the one of the current dragon stage.
            Host.SetField(DragonGlobalAccessor.PlayerProgress, "m_dragonStage", DragonStage.Juvenile);
            rig.controller.InitializePortrait("Patch", PortraitLocation.Right, "Happy");
            Host.SetField(DragonGlobalAccessor.PlayerProgress, "m_dragonStage", DragonStage.Hatchling);
            Assert.Equal(10f, controller.Find("Right").localPosition.x);
            // Entry 3 of the rig's face library is Patch. Its instance is named after the stage
            // whose face was chosen.
            GameObject patch = rig.faces.Entries[3].Instance;
            Assert.Equal("Juvenile", patch.name);
            Assert.True(patch.activeSelf);
            Assert.Equal(3, rig.FaceEmotion("Patch"));

            // ResetParticipants deactivates the face instances, both Patch's and the entry at
            // index 2.
            rig.controller.ResetParticipants();
            Assert.False(patch.activeSelf);
            Assert.False(rig.faces.Entries[2].Instance.activeSelf);
        }

        [Fact]
        public void ToothlessWearsTheMeshListedForTheEmotion()
        {
            using Stage stage = new Stage();
            // The face is built inactive so the manager's Unity start-up runs only after its
            // private fields are filled.
            GameObject face = stage.Inactive("Toothless");
            GameObject[] meshes = { Stage.Child<Animator>(face, "Toothfull").gameObject, Stage.Child<Animator>(face, "Toothless").gameObject };
            // Only Happy is mapped, to the second mesh. Any other emotion falls back to the first
            // mesh.
            ToothlessFaceManager manager = Stage.Fill(face.AddComponent<ToothlessFaceManager>(), "m_stages", meshes, "m_parameters", new[]
            {
                new ToothlessFaceManager.ToothlessFaceParameters { emotion = ToothlessFaceManager.Emotion.Happy, meshType = ToothlessFaceManager.MeshType.Toothless },
            });
            face.SetActive(true);
            // Clean runs once before any Prepare call.
            manager.Clean();

            manager.Prepare(new FaceManagerPackage { emoteType = "Happy" });
            Assert.Same(meshes[1], manager.GetInstance());
            Assert.True(meshes[1].activeSelf);
            // "Sad" has no parameter entry, so the first mesh and its animator are used.
            manager.Prepare(new FaceManagerPackage { emoteType = "Sad" });
            Assert.Same(meshes[0], manager.GetInstance());
            Assert.Same(meshes[0].GetComponent<Animator>(), manager.GetAnimator());
        }

        [Fact]
        public void AnEmoteFollowsItsParticipantAtHealthBarHeight()
        {
            using Stage stage = new Stage();
            DialogueRig rig = new DialogueRig(stage);
            Animator animator = rig.emote.GetComponent<Animator>();
            DialogueParticipant astrid = DialogueCharacterLibrary.GetDialogueParticipant("Astrid");

            // An emote for a null participant hides the emote. Display is false even though
            // "Furious" had just been shown for Astrid.
            rig.emote.TriggerEmote("Furious", astrid);
            rig.emote.TriggerEmote("Happy", null);
            Assert.False(animator.GetBool(Animator.StringToHash("Display")));

            rig.emote.TriggerEmote("Happy", astrid);
            // "Happy" sets the Emote integer to 5 and turns Display on.
            Assert.Equal(5, animator.GetInteger(Animator.StringToHash("Emote")));
            Assert.True(animator.GetBool(Animator.StringToHash("Display")));
            Stage.Frames(1);
            // Astrid's health bar is 2 above her, level with the camera: the middle of the screen.
            Assert.Equal(540f, rig.emote.transform.position.y, 2);
            // Moving Astrid to x -3 moves the emote left of screen x 960 on the next frame,
            // showing it tracks her position each frame.
            astrid.transform.position = new Vector3(-3f, 0f, 0f);
            Stage.Frames(1);
            Assert.True(rig.emote.transform.position.x < 960f);
        }

        [Fact]
        public void TheTyperPausesAfterPunctuationAndRunsTheLinesEvents()
        {
            using Stage stage = new Stage();
            GameObject root = stage.Inactive("Typer");
            TextMeshProUGUI text = root.AddComponent<TextMeshProUGUI>();
            DialogueTextTyper typer = Stage.Fill(root.AddComponent<DialogueTextTyper>(), "m_text", text);
            root.SetActive(true);
            List<string> events = new List<string>();
            typer.OnTypingPunctuationPaused += () => events.Add("paused " + text.text);
            typer.OnTypingPunctuationResumed += () => events.Add("resumed");
            typer.OnTypingFinished += () => events.Add("finished");
            Posted.Clear();

            // "{Boom}" is taken out of the displayed text and posted as a sound. Typing pauses
            // after "Wait..." and after "go,", but not after the final "now.". The events
            // therefore run resumed at the start, paused, resumed, paused, resumed, then finished.
            typer.StartTyping("Wait...{Boom}go, now.", null);
            Stage.Seconds(2f);
            Assert.Equal("Wait...go, now.", text.text);
            Assert.Equal(new List<string> { "resumed", "paused Wait...", "resumed", "paused Wait...go,", "resumed", "finished" }, events);
            Assert.Equal(new List<string> { "PlaySound Boom" }, Posted);

            Posted.Clear();
            // Parsing alone posts each braced event in the order it appears, here One then Two.
            typer.ParseAndExecuteEvents("{One}and{Two}");
            Assert.Equal(new List<string> { "PlaySound One", "PlaySound Two" }, Posted);
        }

        [Fact]
        public void LinesReadTheirLanguageAndPortraitSide()
        {
            DialogueNode branch = new DialogueNode(Google2u.Dialogue.Instance.GetRow("ASTRID_SHOP_CLOSE_02"));
            // The branch line ASTRID_SHOP_CLOSE_02 is shown on the left.
            Assert.Equal(PortraitLocation.Left, DialogueUI.GetPortraitLocation(branch));
            try
            {
                TextUtils.CurrentLanguage = "fr";
                // With the language set to French, a node built from a row takes its text from
                // that language.
                DialogueNode french = new DialogueNode(Google2u.Dialogue.Instance.GetRow("GOBBER_SHOP_CLOSE_02"));
                Assert.Equal("Je ferai attention, Gobber.", french.Text);
            }
            finally
            {
                TextUtils.CurrentLanguage = "en";
            }

            // A hand-built row whose side value is "Left" yields the Left location.
            DialogueRow forced = new DialogueRow("T", "D", "1", "Left", "Astrid", "x", "Normal", "", "0", "0", "True", "0", "", "", "0", "0", "", "", "", "", "", "", "");
            Assert.Equal(PortraitLocation.Left, DialogueUI.GetPortraitLocation(new DialogueNode(forced)));
            // ASTRID_SHOP_CLOSE_01 reads Right, matching the right-hand title and portrait seen in
            // the panel test.
            Assert.Equal(PortraitLocation.Right, DialogueUI.GetPortraitLocation(new DialogueNode(Google2u.Dialogue.Instance.GetRow("ASTRID_SHOP_CLOSE_01"))));
        }
    }
}
