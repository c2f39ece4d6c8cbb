// Stand-in for the Unity engine (UnityEngine): Input (mouse, touches, keys), fed by the host
// through the Set* methods; the Down/Up answers compare this frame's state with the last frame's.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55,
        Alpha8 = 56, Alpha9 = 57,
        A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108,
        M = 109, N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120,
        Y = 121, Z = 122, Delete = 127,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
    }

    public static class Input
    {
        private static Vector3 s_MousePosition;
        private static readonly bool[] s_Mouse = new bool[3];
        private static readonly bool[] s_MousePrev = new bool[3];
        private static readonly bool[] s_MouseFrame = new bool[3];
        private static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
        private static HashSet<KeyCode> s_KeysPrev = new HashSet<KeyCode>();
        private static HashSet<KeyCode> s_KeysFrame = new HashSet<KeyCode>();
        private static readonly List<KeyCode> s_KeyPresses = new List<KeyCode>();
        private static Touch[] s_Touches = new Touch[0];
        private static readonly List<int> s_MouseClicks = new List<int>();

        public static bool multiTouchEnabled { get; set; }
        public static bool mousePresent { get; set; }
        public static string inputString { get; set; }

        static Input() { multiTouchEnabled = true; mousePresent = true; inputString = ""; }

        // ---- host API -----------------------------------------------------------------------

        /// <summary>Host API: moves the mouse (screen pixels, origin bottom-left).</summary>
        public static void SetMousePosition(Vector3 position) { s_MousePosition = position; }

        /// <summary>Host API: holds or releases a mouse button (0 left, 1 right, 2 middle) from the next frame on.</summary>
        public static void SetMouseButton(int button, bool down) { s_Mouse[button] = down; }

        /// <summary>Host API: a click at a screen point, spread over two frames (down in the next frame, up in the one after).</summary>
        public static void Click(Vector3 position, int button = 0)
        {
            s_MousePosition = position;
            s_MouseClicks.Add(button);
        }

        /// <summary>Host API: holds or releases a key from the next frame on.</summary>
        public static void SetKey(KeyCode key, bool down) { if (down) s_Keys.Add(key); else s_Keys.Remove(key); }

        /// <summary>Host API: a key press (down in the next frame, up in the one after).</summary>
        public static void PressKey(KeyCode key) { s_KeyPresses.Add(key); }

        /// <summary>Host API: the touches of the next frames (empty for none).</summary>
        public static void SetTouches(params Touch[] touches) { s_Touches = touches ?? new Touch[0]; }

        internal static void Reset()
        {
            s_MousePosition = Vector3.zero;
            for (int i = 0; i < 3; i++) { s_Mouse[i] = s_MousePrev[i] = s_MouseFrame[i] = false; }
            s_Keys.Clear(); s_KeysPrev.Clear(); s_KeysFrame.Clear(); s_KeyPresses.Clear(); s_MouseClicks.Clear();
            s_Touches = new Touch[0];
        }

        internal static void BeginFrame()
        {
            for (int i = 0; i < 3; i++) { s_MousePrev[i] = s_MouseFrame[i]; s_MouseFrame[i] = s_Mouse[i]; }
            foreach (var b in s_MouseClicks) s_MouseFrame[b] = true;
            s_MouseClicks.Clear();
            s_KeysPrev = s_KeysFrame;
            s_KeysFrame = new HashSet<KeyCode>(s_Keys);
            foreach (var k in s_KeyPresses) s_KeysFrame.Add(k);
            s_KeyPresses.Clear();
        }

        // ---- game API -----------------------------------------------------------------------

        public static Vector3 mousePosition { get { return s_MousePosition; } }

        public static bool GetMouseButton(int button) { return s_MouseFrame[button]; }
        public static bool GetMouseButtonDown(int button) { return s_MouseFrame[button] && !s_MousePrev[button]; }
        public static bool GetMouseButtonUp(int button) { return !s_MouseFrame[button] && s_MousePrev[button]; }

        public static bool GetKeyDown(KeyCode key) { return s_KeysFrame.Contains(key) && !s_KeysPrev.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return !s_KeysFrame.Contains(key) && s_KeysPrev.Contains(key); }

        public static bool anyKey { get { return s_KeysFrame.Count > 0 || s_MouseFrame.Any(b => b); } }

        public static int touchCount { get { return s_Touches.Length; } }
        public static Touch GetTouch(int index) { return s_Touches[index]; }
    }
}
