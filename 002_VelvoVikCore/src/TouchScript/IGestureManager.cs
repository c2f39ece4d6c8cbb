/*
 * Gesture manager exposing a settable global gesture delegate.
 */
using TouchScript.Gestures;
using UnityEngine;

namespace TouchScript
{
    public interface IGestureManager
    {
        IGestureDelegate GlobalGestureDelegate { get; set; }
    }
}
