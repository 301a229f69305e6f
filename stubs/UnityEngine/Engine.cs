// A stand-in for the Unity engine, not the engine: the frame loop that the engine runs, which the
// example and the tests call, and the quitting that a host reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> all = new List<GameObject>();

        /// <summary>
        /// Every object of the open scene, in the order they were made.
        /// </summary>
        public static IReadOnlyList<GameObject> objects
        {
            get { return all; }
        }

        public static void Frame(params string[] held)
        {
            Frame(held, null);
        }

        /// <summary>
        /// Runs one frame with these keys held: physics, where the host sends its trigger messages,
        /// then Start once and Update on every script of an active object, then a scene that was
        /// asked for is loaded.
        /// </summary>
        public static void Frame(IEnumerable<string> held, Action physics)
        {
            Input.Next(held);
            physics?.Invoke();
            var scripts = all.Where(o => o.activeInHierarchy).SelectMany(o => o.scripts).ToList();
            foreach (var script in scripts.Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start", null);
            }
            foreach (var script in scripts.Where(s => s.gameObject.activeInHierarchy))
            {
                Call(script, "Update", null);
            }
            SceneManager.LoadAsked();
        }

        /// <summary>
        /// Leaves no object, no key held and no quitting asked, as at the start of the program.
        /// </summary>
        public static void Reset()
        {
            all.Clear();
            Input.Next(new string[0]);
            Input.Next(new string[0]);
            Application.quitAsked = false;
        }

        internal static bool Call(MonoBehaviour script, string methodName, object value)
        {
            var method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                return false;
            }
            method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
            return true;
        }
    }

    public static class Application
    {
        /// <summary>
        /// Whether a script asked to quit, for the host to read.
        /// </summary>
        public static bool quitAsked { get; internal set; }

        public static void Quit()
        {
            quitAsked = true;
        }
    }
}
