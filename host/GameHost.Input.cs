// The player's fingers and keys beyond taps: the device's back key, a one-finger drag, a
// two-finger pinch and a held finger, fed to the engine's Input frame by frame.
using UnityEngine;

namespace AldeTix.Host
{
    public static partial class GameHost
    {
        /// <summary>The frames a drag or a pinch takes.</summary>
        private const int GestureFrames = 10;

        static partial void CommandInput(string[] words, ref bool handled)
        {
            float[] v;
            switch (words[0])
            {
                case "back":
                    if (words.Length == 1)
                    {
                        // Down in one frame, up in the next.
                        Input.PressKey(KeyCode.Escape);
                        EngineLoop.RunFrames(2);
                        handled = true;
                    }
                    break;
                case "drag":
                    if (Floats(words, 4, out v))
                    {
                        Drag(new Vector2(v[0], v[1]), new Vector2(v[2], v[3]));
                        handled = true;
                    }
                    break;
                case "pinch":
                    if (Floats(words, 4, out v))
                    {
                        Pinch(new Vector2(v[0], v[1]), v[2], v[3]);
                        handled = true;
                    }
                    break;
                case "hold":
                    if (Floats(words, 3, out v))
                    {
                        Hold(new Vector2(v[0], v[1]), v[2]);
                        handled = true;
                    }
                    break;
            }
        }

        /// <summary>One finger down at from, moved to to over the gesture's frames, then lifted.</summary>
        private static void Drag(Vector2 from, Vector2 to)
        {
            var previous = from;
            for (var i = 0; i <= GestureFrames; i++)
            {
                var point = Vector2.Lerp(from, to, (float)i / GestureFrames);
                Finger(point, point - previous, i == 0 ? TouchPhase.Began : TouchPhase.Moved);
                previous = point;
                EngineLoop.RunFrames(1);
            }
            Lift();
        }

        /// <summary>Two fingers either side of centre, their distance going from one value to the other.</summary>
        private static void Pinch(Vector2 centre, float fromDistance, float toDistance)
        {
            var previous = fromDistance;
            for (var i = 0; i <= GestureFrames; i++)
            {
                var distance = Mathf.Lerp(fromDistance, toDistance, (float)i / GestureFrames);
                var half = new Vector2(distance / 2f, 0f);
                var delta = new Vector2((distance - previous) / 2f, 0f);
                var phase = i == 0 ? TouchPhase.Began : TouchPhase.Moved;
                Input.SetTouches(
                    new Touch { fingerId = 0, position = centre - half, deltaPosition = -delta, phase = phase },
                    new Touch { fingerId = 1, position = centre + half, deltaPosition = delta, phase = phase });
                previous = distance;
                EngineLoop.RunFrames(1);
            }
            Input.SetTouches();
            EngineLoop.RunFrames(1);
        }

        /// <summary>One finger held still at a point for that many seconds, then lifted.</summary>
        private static void Hold(Vector2 point, float seconds)
        {
            Finger(point, Vector2.zero, TouchPhase.Stationary);
            EngineLoop.RunFor(seconds);
            Lift();
        }

        /// <summary>A finger on the screen, which the engine also reports as the mouse's left button.</summary>
        private static void Finger(Vector2 point, Vector2 delta, TouchPhase phase)
        {
            Input.SetMousePosition(point);
            Input.SetMouseButton(0, true);
            Input.SetTouches(new Touch { fingerId = 0, position = point, deltaPosition = delta, phase = phase });
        }

        private static void Lift()
        {
            Input.SetMouseButton(0, false);
            Input.SetTouches();
            EngineLoop.RunFrames(1);
        }

        private static bool Floats(string[] words, int count, out float[] values)
        {
            values = new float[count];
            if (words.Length != count + 1)
            {
                return false;
            }
            for (var i = 0; i < count; i++)
            {
                if (!TryFloat(words[i + 1], out values[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
