// A stand-in for the Unity engine, not the engine: the keys and mouse buttons that the host holds
// in a frame, by name (b, 1, Return, LeftShift, Mouse0, Mouse1).
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        Return,
        LeftShift
    }

    public static class Input
    {
        static HashSet<string> held = new HashSet<string>();
        static HashSet<string> heldBefore = new HashSet<string>();

        internal static void Next(IEnumerable<string> keys)
        {
            heldBefore = held;
            held = new HashSet<string>(keys);
        }

        public static bool GetKey(string name)
        {
            return held.Contains(name);
        }

        // Down only on the frame the key goes down: held now, not in the frame before.
        public static bool GetKeyDown(string name)
        {
            return held.Contains(name) && !heldBefore.Contains(name);
        }

        public static bool GetKey(KeyCode key)
        {
            return GetKey(key.ToString());
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return GetKeyDown(key.ToString());
        }

        public static bool GetMouseButton(int button)
        {
            return GetKey("Mouse" + button);
        }
    }
}
