// A stand-in for the Unity engine, not the engine: loading a scene that the host registers, and the
// namespaces that src/ names without using a type of them.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }

    public static class SceneManager
    {
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static string asked;

        /// <summary>
        /// The host's scene: build makes its objects.
        /// </summary>
        public static void Register(string sceneName, Action build)
        {
            scenes[sceneName] = build;
        }

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            if (!scenes.ContainsKey(sceneName))
            {
                Console.Error.WriteLine("Scene '" + sceneName + "' couldn't be loaded: it is not registered.");
                return;
            }
            asked = sceneName;
        }

        // After the frame's Updates, Single mode leaves none of the open scene's objects.
        internal static void LoadAsked()
        {
            if (asked == null)
            {
                return;
            }
            var build = scenes[asked];
            asked = null;
            Engine.all.Clear();
            build();
        }
    }
}

namespace UnityEngine.Video
{
    // A namespace exists only when a type is in it, and src/ has using UnityEngine.Video.
    public class VideoPlayer
    {
    }
}

namespace UnityEngine.UI
{
    // A namespace exists only when a type is in it, and src/ has using UnityEngine.UI.
    public class Button
    {
    }
}
