/*
 * Per-gesture veto hooks for touch delivery, gesture start, and simultaneous recognition of a pair
 * of gestures.
 */
using System.Security;
using UnityEngine;
using TouchScript.Gestures;

namespace TouchScript
{
    public interface IGestureDelegate
    {
        bool ShouldReceiveTouch(Gesture gesture, TouchPoint touch);
        bool ShouldBegin(Gesture gesture);

        bool ShouldRecognizeSimultaneously(Gesture first, Gesture second);
    }
}
