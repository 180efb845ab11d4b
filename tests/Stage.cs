/*
 * Gives the tests a shared harness. A static constructor binds Confirm and boots DragonGame once;
 * instance methods create tracked inactive roots and track held buttons; static helpers build
 * children, set fields by name and step frames of a fixed 1/30 s. Tests build with Inactive, Child
 * and Fill, drive with Tap or Press/Release plus Frames/Seconds, and Dispose releases input and
 * destroys the roots.
 */
using System;
using System.Collections.Generic;
using Rewired;
using Sellaren;
using Sellaren.Dragon;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Tests
{
    /// <summary>
    /// What the host does for a test: the game booted once through DragonGame, objects made and
    /// filled as scene data would, frames run and buttons pressed. Disposing destroys the test's
    /// objects and releases its buttons.
    /// </summary>
    internal sealed class Stage : IDisposable
    {
        /// <summary>
        /// Fixed frame time passed to Host.Frame: thirty steps per simulated second.
        /// </summary>
        public const float Step = 1f / 30f;

        private readonly List<GameObject> m_roots = new List<GameObject>();
        /// <summary>
        /// Actions pressed and not yet released, which Dispose releases.
        /// </summary>
        private readonly List<int> m_held = new List<int>();

        static Stage()
        {
            // Confirm is bound on both controller types: element 3 on the keyboard, 10 on the
            // joystick.
            Device.Bind(ControllerType.Keyboard, (int)InputActionTagIndex.Confirm, 3);
            Device.Bind(ControllerType.Joystick, (int)InputActionTagIndex.Confirm, 10);
            // Runs once, before the first Stage is used. The frame after DragonGame is created
            // lets it start up.
            new GameObject("Game").AddComponent<DragonGame>();
            Frames(1);
        }

        public GameObject Inactive(string name)
        {
            GameObject gameObject = new GameObject(name);
            // Inactive from the start, so components added later do not wake until the test has
            // filled their fields and activates the object.
            gameObject.SetActive(false);
            m_roots.Add(gameObject);
            return gameObject;
        }

        public static T Child<T>(GameObject parent, string name) where T : Component
        {
            GameObject child = new GameObject(name);
            child.transform.SetParent(parent.transform, false);
            // Returns the component the new object already has, as with Transform, instead of
            // adding a second one.
            return child.GetComponent<T>() ?? child.AddComponent<T>();
        }

        public static T Fill<T>(T target, params object[] namesAndValues)
        {
            // Arguments come in name/value pairs. An odd count reads past the end and throws
            // IndexOutOfRangeException.
            for (int i = 0; i < namesAndValues.Length; i += 2)
                Host.SetField(target, (string)namesAndValues[i], namesAndValues[i + 1]);
            return target;
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; ++i)
                Host.Frame(Step);
        }

        public static void Seconds(float seconds)
        {
            // Runs one frame more than the rounded-up step count. For example, 0.05 s is 1.5
            // steps, ceiled to 2, so 3 frames run.
            Frames((int)Math.Ceiling(seconds / Step) + 1);
        }

        public void Press(InputActionTagIndex action)
        {
            Device.Press((int)action);
            m_held.Add((int)action);
        }

        public void Release(InputActionTagIndex action)
        {
            Device.Release((int)action);
            // Removes one matching entry, so a double press needs two releases.
            m_held.Remove((int)action);
        }

        /// <summary>
        /// Presses the button, runs the frame that sees it go down, and releases it.
        /// </summary>
        public void Tap(InputActionTagIndex action)
        {
            Press(action);
            Frames(1);
            // The release is seen only on whichever frame runs next, in a later Tap or Frames.
            Release(action);
        }

        public void Dispose()
        {
            foreach (int action in m_held)
                Device.Release(action);
            // Tests switch controllers, so the keyboard is put back, and one frame runs so the
            // releases and the switch are seen before the objects are destroyed.
            Device.Use(ControllerType.Keyboard);
            Frames(1);
            foreach (GameObject root in m_roots)
                Object.Destroy(root);
        }
    }
}
