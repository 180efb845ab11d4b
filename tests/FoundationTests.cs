/*
 * Tests small gameplay and UI components one at a time: subtitles, an index-driven image, the boss
 * door, platform button prompts, button holds, timers and delayed trigger calls. Each test builds
 * GameObjects inactive on a Stage and fills private fields through Stage.Fill. It then activates
 * the object so Unity's start-up code runs with those fields already set. Finally it drives the
 * object by direct calls, simulated input or advancing time, and reads sounds from the event
 * manager's Posted list.
 */
using System.Collections.Generic;
using Rewired;
using Sellaren;
using Sellaren.Dragon;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Shares the Game collection with the other fixtures, so these tests never run in parallel
    /// with them over the same global managers.
    /// </summary>
    [Collection("Game")]
    public class FoundationTests
    {
        [Fact]
        public void SubtitlesShowAndHideTheLineInBothTexts()
        {
            using Stage stage = new Stage();
            GameObject root = stage.Inactive("Subtitles");
            Text text = Stage.Child<Text>(root, "Text");
            Text shadow = Stage.Child<Text>(root, "Shadow");
            SubtitlesUI subtitles = Stage.Fill(root.AddComponent<SubtitlesUI>(), "m_text", text, "m_shadowText", shadow);
            root.SetActive(true);
            // Activating the subtitles hides them at once: the root turns itself off until Show is
            // called.
            Assert.False(root.activeSelf);

            // Show turns the root on and writes the same line into both the text and its shadow.
            subtitles.Show("Line");
            Assert.True(root.activeSelf);
            Assert.Equal("Line", text.text);
            Assert.Equal("Line", shadow.text);

            subtitles.Hide();
            Assert.False(root.activeSelf);
            // Hide turns the root off and empties the shadow text.
            Assert.Equal(string.Empty, shadow.text);
        }

        [Fact]
        public void SetImageShowsTheSpriteAtTheIndexAndMinusOneHidesIt()
        {
            using Stage stage = new Stage();
            GameObject root = stage.Inactive("Icon");
            Image image = Stage.Child<Image>(root, "Image");
            Sprite[] sprites = { new Sprite(), new Sprite() };
            SetImageFromIndex setter = Stage.Fill(root.AddComponent<SetImageFromIndex>(), "m_imageArray", sprites, "m_image", image);
            root.SetActive(true);

            setter.SetImage(1);
            Assert.True(image.enabled);
            Assert.Same(sprites[1], image.sprite);
            // Index -1 disables the image instead of choosing a sprite.
            setter.SetImage(-1);
            Assert.False(image.enabled);
        }

        [Fact]
        public void BossDoorOpensWithBothArmsAndRestoresWithoutMusic()
        {
            using Stage stage = new Stage();
            GameObject root = stage.Inactive("Door");
            Animator animator = root.AddComponent<Animator>();
            ParticleSystem left = Stage.Child<ParticleSystem>(root, "Left");
            ParticleSystem right = Stage.Child<ParticleSystem>(root, "Right");
            GameObject leftAudio = Stage.Child<Transform>(left.gameObject, "Audio").gameObject;
            Stage.Child<Transform>(right.gameObject, "Audio");
            BossDoor door = Stage.Fill(root.AddComponent<BossDoor>(), "m_leftArm", left, "m_rightArm", right,
                "m_doorHalfOpenMusicID", "Half", "m_doorOpenMusicID", "Open");
            // OnValidate is sent by hand before activation, because that is where the door does
            // its editor-time setup.
            root.SendMessage("OnValidate");
            root.SetActive(true);
            List<string> posted = Fabric.EventManager.Instance.Posted;
            posted.Clear();

            // With only the left arm active, its particles and audio turn on, the animator gets
            // Shudder and the half-open music is posted.
            door.SetState(BossDoor.DoorState.Left, true);
            Assert.True(left.isPlaying);
            Assert.True(leftAudio.activeSelf);
            Assert.True(animator.GetBool(Animator.StringToHash("Shudder")));
            Assert.Equal(new List<string> { "PlaySound Half" }, posted);

            // With both arms active, the door sets Open and posts the open music as the second
            // event.
            door.SetState(BossDoor.DoorState.Right, true);
            Assert.True(animator.GetBool(Animator.StringToHash("Open")));
            Assert.Equal("PlaySound Open", posted[1]);

            // Turning the left arm off stops its particles, hides its audio and clears Open.
            door.SetState(BossDoor.DoorState.Left, false);
            Assert.False(left.isPlaying);
            Assert.False(leftAudio.activeSelf);
            Assert.False(animator.GetBool(Animator.StringToHash("Open")));

            posted.Clear();
            // Re-enabling the door replays the arm that is still on, the right one, but posts no
            // music.
            root.SetActive(false);
            root.SetActive(true);
            Assert.True(right.isPlaying);
            Assert.Empty(posted);

            // The editor fills unassigned arms, their audio and the animator from the door's children.
            GameObject bare = stage.Inactive("Bare Door");
            Animator bareAnimator = bare.AddComponent<Animator>();
            // The bare door relies on its children being named "Left Arm" and "Right Arm".
            // OnValidate finds them, and their Audio children, from those names.
            ParticleSystem bareLeft = Stage.Child<ParticleSystem>(bare, "Left Arm");
            GameObject bareAudio = Stage.Child<Transform>(bareLeft.gameObject, "Audio").gameObject;
            Stage.Child<Transform>(Stage.Child<ParticleSystem>(bare, "Right Arm").gameObject, "Audio");
            BossDoor bareDoor = bare.AddComponent<BossDoor>();
            bare.SendMessage("OnValidate");
            bare.SetActive(true);
            bareDoor.SetState(BossDoor.DoorState.Left, true);
            Assert.True(bareLeft.isPlaying);
            Assert.True(bareAudio.activeSelf);
            Assert.True(bareAnimator.GetBool(Animator.StringToHash("Shudder")));
        }

        [Fact]
        public void ButtonPromptShowsTheCurrentControllersButton()
        {
            using Stage stage = new Stage();
            GameObject root = stage.Inactive("Prompt");
            TextMeshProUGUI text = root.AddComponent<TextMeshProUGUI>();
            // The "<x>" tag marks where the button sprite goes. The rest of the text stays as
            // written.
            text.text = "Hold <x> to buy";
            PlatformButtonImage prompt = Stage.Fill(root.AddComponent<PlatformButtonImage>(), "buttonImageText", text, "actionID", InputActionTagIndex.Confirm);
            root.SetActive(true);
            Stage.Frames(1);
            // With the keyboard in use, Confirm maps to sprite 3. After switching to a joystick it
            // maps to sprite 10 on the next frame.
            Assert.Equal("Hold <sprite=3 tint=1> to buy", text.text);

            Device.Use(ControllerType.Joystick);
            Stage.Frames(1);
            Assert.Equal("Hold <sprite=10 tint=1> to buy", text.text);

            // Changing the action does not rewrite the text in the same call, so the joystick
            // sprite for Confirm remains.
            prompt.SetActionID(InputActionTagIndex.Pause);
            Assert.Equal("Hold <sprite=10 tint=1> to buy", text.text);
            // Marking the prompt inactive sets the text alpha to 0.5.
            prompt.SetAsActive(false);
            Assert.Equal(0.5f, text.color.a);
        }

        [Fact]
        public void PromptWithoutATagBecomesTheSprite()
        {
            using Stage stage = new Stage();
            GameObject root = stage.Inactive("Prompt");
            TextMeshProUGUI text = root.AddComponent<TextMeshProUGUI>();
            text.text = "Confirm";
            Stage.Fill(root.AddComponent<PlatformButtonImage>(), "buttonImageText", text, "actionID", InputActionTagIndex.Confirm);
            root.SetActive(true);
            // Text with no tag is replaced entirely by the sprite tag.
            Assert.Equal("<sprite=3 tint=1>", text.text);
        }

        [Fact]
        public void AHoldCompletesAfterTheHoldTimeAndCancelsWhenReleasedSooner()
        {
            using Stage stage = new Stage();
            DragonInputManager input = DragonGlobalAccessor.DragonInputManager;
            List<string> results = new List<string>();
            DragonInputManager.OnButtonPressHoldCompleteHandler complete = id => results.Add("complete " + id);
            DragonInputManager.OnButtonPressHoldCanceledHandler canceled = id => results.Add("canceled " + id);
            // These delegates go on the global input manager, so they are unregistered at the end
            // of the test.
            input.RegisterForDelegates(complete, canceled);

            stage.Press(InputActionTagIndex.Confirm);
            // A hold can be registered only while it is not already pending. A second registration
            // for id 22 returns false.
            Assert.True(input.RegisterForButtonHold(22));
            Assert.False(input.RegisterForButtonHold(22));
            // The hold completes after more than 0.5 and at most 1.1 seconds. The completion is
            // reported with the registered id.
            Stage.Seconds(0.5f);
            Assert.Empty(results);
            Stage.Seconds(0.6f);
            Assert.Equal(new List<string> { "complete 22" }, results);
            stage.Release(InputActionTagIndex.Confirm);

            // Releasing after 0.3 seconds cancels the hold. The cancel shows up one frame later,
            // as the second result.
            stage.Press(InputActionTagIndex.Confirm);
            Assert.True(input.RegisterForButtonHold(22));
            Stage.Seconds(0.3f);
            stage.Release(InputActionTagIndex.Confirm);
            Stage.Frames(1);
            Assert.Equal("canceled 22", results[1]);
            input.UnregisterForDelegates(complete, canceled);
        }

        [Fact]
        public void ATimerCanRestartFromItsOwnCompletionAndAPausedOneWaits()
        {
            using Stage stage = new Stage();
            GenericTimer timer = new GenericTimer();
            int completions = 0;
            // The completion callback starts the same timer again with a new callback, so the
            // timer must allow a restart from inside its own completion.
            timer.Start(0.1f, () =>
            {
                completions++;
                timer.Start(0.1f, () => completions += 10);
            });
            Stage.Seconds(0.1f);
            Assert.Equal(1, completions);
            // While paused, the restarted timer does not advance over 0.2 seconds. After unpausing
            // it needs its full 0.1 seconds and then adds 10, giving 11.
            Singleton<TimerExecutor>.Instance.Pause(timer);
            Stage.Seconds(0.2f);
            Assert.Equal(1, completions);
            Singleton<TimerExecutor>.Instance.Unpause(timer);
            Stage.Seconds(0.1f);
            Assert.Equal(11, completions);
            // Pausing null is expected not to throw.
            Singleton<TimerExecutor>.Instance.Pause(null);
        }

        /// <summary>
        /// Counts its calls and keeps the instigator from the last call.
        /// </summary>
        private class CountingTrigger : TriggerEvent
        {
            public int count;
            public GameObject instigator;

            public override void Trigger(Collider other, GameObject instigator)
            {
                count++;
                this.instigator = instigator;
            }
        }

        [Fact]
        public void CallTriggersFiresEachTriggerAfterTheDelay()
        {
            using Stage stage = new Stage();
            GameObject root = stage.Inactive("Triggers");
            CountingTrigger first = root.AddComponent<CountingTrigger>();
            CountingTrigger second = root.AddComponent<CountingTrigger>();
            root.SetActive(true);
            // The null entry in the list is skipped. Both real triggers fire once the 0.5 second
            // delay has passed, as checked at 0.4 and 0.6 seconds, and they receive root as
            // instigator.
            Singleton<EventManager>.Instance.CallTriggers(0.5f, new List<TriggerEvent> { first, null, second }, null, root, false);
            Stage.Seconds(0.4f);
            Assert.Equal(0, first.count);
            Stage.Seconds(0.2f);
            Assert.Equal(1, first.count);
            Assert.Equal(1, second.count);
            Assert.Same(root, second.instigator);
        }
    }
}
