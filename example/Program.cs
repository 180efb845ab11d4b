// The host's part: it creates the objects a scene would hold, fills their serialized fields as
// scene data would, runs frames, presses buttons on the input device and prints what the game
// shows. The game starts through its boot component, DragonGame.
using System;
using Rewired;
using Sellaren;
using Sellaren.Dragon;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

internal static partial class Program
{
    /// <summary>
    /// Binds the controllers' buttons and creates the boot object first, then runs each section in
    /// turn; each section prints its own heading and results to the console.
    /// </summary>
    private static void Main()
    {
        // Scene data: the controllers' buttons for the input actions (element ids pick the
        // button sprites), then the boot object.
        Device.Bind(ControllerType.Keyboard, (int)InputActionTagIndex.Confirm, 3);
        // Confirm and Cancel get one element on the keyboard and another on the joystick, so the
        // prompt section can show a different button per device; the DPad actions are bound on the
        // keyboard only.
        Device.Bind(ControllerType.Joystick, (int)InputActionTagIndex.Confirm, 10);
        Device.Bind(ControllerType.Keyboard, (int)InputActionTagIndex.Cancel, 4);
        Device.Bind(ControllerType.Joystick, (int)InputActionTagIndex.Cancel, 11);
        Device.Bind(ControllerType.Keyboard, (int)InputActionTagIndex.DPadLeft, 5);
        Device.Bind(ControllerType.Keyboard, (int)InputActionTagIndex.DPadRight, 6);
        // Made before any section runs, so the boot component is present for everything that
        // follows.
        new GameObject("Game").AddComponent<DragonGame>();

        Subtitles();
        ImageFromIndex();
        BossDoorArms();
        ButtonPrompts();
        DialogueScene();
        Menus();
        Loot();
    }

    private static void Subtitles()
    {
        Console.WriteLine("== Subtitles");
        // The root starts inactive so its components' Awake waits until the serialized fields are
        // filled, as it would when a scene loads.
        GameObject root = Inactive("Subtitles");
        Text text = Child<Text>(root, "Text");
        Text shadow = Child<Text>(root, "Shadow");
        SubtitlesUI subtitles = Fill(root.AddComponent<SubtitlesUI>(), "m_text", text, "m_shadowText", shadow);
        root.SetActive(true);
        Console.WriteLine("after Awake, shown: " + root.activeSelf);
        subtitles.Show("Toothless, wait for me!");
        Console.WriteLine("Show: shown " + root.activeSelf + ", text '" + text.text + "', shadow '" + shadow.text + "'");
        subtitles.Hide();
        Console.WriteLine("Hide: shown " + root.activeSelf + ", text '" + text.text + "', shadow '" + shadow.text + "'");
    }

    private static void ImageFromIndex()
    {
        Console.WriteLine("== Image from index");
        // Two sprites, so index 1 selects Ore and -1 lies outside the array.
        Sprite[] sprites = { new Sprite { name = "Herb" }, new Sprite { name = "Ore" } };
        GameObject root = Inactive("Resource Icon");
        Image image = Child<Image>(root, "Image");
        SetImageFromIndex setter = Fill(root.AddComponent<SetImageFromIndex>(), "m_imageArray", sprites, "m_image", image);
        root.SetActive(true);
        setter.SetImage(1);
        Console.WriteLine("SetImage(1): enabled " + image.enabled + ", sprite " + image.sprite.name);
        setter.SetImage(-1);
        Console.WriteLine("SetImage(-1): enabled " + image.enabled);
    }

    private static void BossDoorArms()
    {
        Console.WriteLine("== Boss door");
        GameObject root = Inactive("Boss Door");
        Animator animator = root.AddComponent<Animator>();
        ParticleSystem left = Child<ParticleSystem>(root, "Left Arm");
        ParticleSystem right = Child<ParticleSystem>(root, "Right Arm");
        GameObject leftAudio = Child<Transform>(left.gameObject, "Audio").gameObject;
        GameObject rightAudio = Child<Transform>(right.gameObject, "Audio").gameObject;
        // The audio objects start inactive so the printouts show whether SetState turns them on.
        leftAudio.SetActive(false);
        rightAudio.SetActive(false);
        BossDoor door = Fill(root.AddComponent<BossDoor>(), "m_leftArm", left, "m_rightArm", right,
            "m_doorHalfOpenMusicID", "MUS_BossDoor_HalfOpen", "m_doorOpenMusicID", "MUS_BossDoor_Open");
        // The editor fills the audio objects and animator and caches the event ids.
        root.SendMessage("OnValidate");
        root.SetActive(true);
        // Clears the events recorded while the door was set up and enabled.
        Fabric.EventManager.Instance.Posted.Clear();

        int shudder = Animator.StringToHash("Shudder");
        int open = Animator.StringToHash("Open");
        door.SetState(BossDoor.DoorState.Left, true);
        Console.WriteLine("left on: playing " + left.isPlaying + ", shudder " + animator.GetBool(shudder) + ", audio " + leftAudio.activeSelf + ", open " + animator.GetBool(open));
        // Clearing Shudder by hand shows whether a second Left call sets it again.
        animator.SetBool(shudder, false);
        door.SetState(BossDoor.DoorState.Left, true);
        Console.WriteLine("left on again: shudder again " + animator.GetBool(shudder));
        door.SetState(BossDoor.DoorState.Right, true);
        Console.WriteLine("right on: open " + animator.GetBool(open) + ", right audio " + rightAudio.activeSelf);
        door.SetState(BossDoor.DoorState.Left, false);
        Console.WriteLine("left off: playing " + left.isPlaying + ", audio " + leftAudio.activeSelf + ", open " + animator.GetBool(open));
        // Cleared just before the disable and enable, so the count printed next holds only the
        // music events posted by re-enabling.
        Fabric.EventManager.Instance.Posted.Clear();
        root.SetActive(false);
        root.SetActive(true);
        Console.WriteLine("re-enabled: open " + animator.GetBool(open) + ", right playing " + right.isPlaying + ", music posted " + Fabric.EventManager.Instance.Posted.Count);
    }

    private static void ButtonPrompts()
    {
        Console.WriteLine("== Button prompts");
        GameObject root = Inactive("Buy Prompt");
        TextMeshProUGUI text = root.AddComponent<TextMeshProUGUI>();
        text.text = "Hold <button> to buy";
        PlatformButtonImage prompt = Fill(root.AddComponent<PlatformButtonImage>(), "buttonImageText", text, "actionID", InputActionTagIndex.Confirm);
        root.SetActive(true);
        // This print comes before any frame has run; the next ones come after a frame on each
        // device.
        Console.WriteLine("before the input manager is ready: " + text.text);
        Frames(1);
        Console.WriteLine("keyboard: " + text.text);
        Device.Use(ControllerType.Joystick);
        Frames(1);
        Console.WriteLine("gamepad: " + text.text);
        // Pause has no binding in Main, so this shows the prompt for an unbound action.
        prompt.SetActionID(InputActionTagIndex.Pause);
        Console.WriteLine("an action with no button: " + text.text);
        prompt.SetAsActive(false);
        Console.WriteLine("inactive: alpha " + text.color.a);
        // Switching back to the keyboard and running a frame leaves the keyboard as the device for
        // the sections that follow.
        Device.Use(ControllerType.Keyboard);
        Frames(1);
    }

    /// <summary>
    /// Presses the action for the given game time, then releases it and runs one more frame with
    /// the button up.
    /// </summary>
    private static void Hold(InputActionTagIndex action, float seconds)
    {
        Device.Press((int)action);
        Seconds(seconds);
        Device.Release((int)action);
        Frames(1);
    }

    /// <summary>
    /// Keeps the action down for exactly one frame. No frame runs after the release, so the
    /// caller's next frame is the first with the button up.
    /// </summary>
    private static void Tap(InputActionTagIndex action)
    {
        Device.Press((int)action);
        Frames(1);
        Device.Release((int)action);
    }

    /// <summary>
    /// Makes a named object that is inactive from the start, so it can be filled before its
    /// components wake.
    /// </summary>
    private static GameObject Inactive(string name)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.SetActive(false);
        return gameObject;
    }

    /// <summary>
    /// Parents a new object under the given one without changing its local position. It then
    /// returns the component of type T the object already has, such as its Transform, or adds one.
    /// </summary>
    private static T Child<T>(GameObject parent, string name) where T : Component
    {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent.transform, false);
        return child.GetComponent<T>() ?? child.AddComponent<T>();
    }

    /// <summary>
    /// Takes alternating field names and values and sets each pair on the target. Names must be
    /// strings and the count even, or the cast or the index past the end throws.
    /// </summary>
    private static T Fill<T>(T target, params object[] namesAndValues) where T : class
    {
        for (int i = 0; i < namesAndValues.Length; i += 2)
            Host.SetField(target, (string)namesAndValues[i], namesAndValues[i + 1]);
        return target;
    }

    /// <summary>
    /// Steps the host count frames of 1/30 s each, so Frames(3) advances 0.1 s of game time.
    /// </summary>
    private static void Frames(int count)
    {
        for (int i = 0; i < count; ++i)
            Host.Frame(1f / 30f);
    }
}
