/*
 * Gesture that raises events as a transform starts, changes and completes, and can apply its
 * transform to a Unity Transform.
 */
using System;
using UnityEngine;
using TouchScript.Hit;
using TouchScript.Utils;

namespace TouchScript.Gestures
{
    public interface ITransformGesture
    {
        event EventHandler<EventArgs> TransformStarted;
        event EventHandler<EventArgs> Transformed;
        event EventHandler<EventArgs> TransformCompleted;

        void ApplyTransform(Transform target);
    }
}
