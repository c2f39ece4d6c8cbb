using VelvoVik.Core.Utilities;
using TouchScript.Hit;
using UnityEngine;
using TouchScript.Layers;

namespace TouchScript.Utils
{
    /// <summary>
    /// Useful touch utilities.
    /// </summary>
    public static class TouchUtils
    {
        /// <summary>
        /// Checks if the touch hits the target or a child of the target.
        /// </summary>
        /// <param name="touch">Touch input.</param>
        /// <param name="target">Transform target.</param>
        /// <returns>true if the Transform hit by this touch is target or target's child;</returns>
        public static bool IsTouchOnTarget(TouchPoint touch, Transform target)
        {
            // Unity's implicit bool checks on Layer and target also reject destroyed objects.
            if (touch == null || !touch.Layer || !target) return false;

            TouchHit hit;
            var result = touch.Layer.Hit(touch.Position, out hit);
            // Runs a fresh hit test on the touch's layer at its current position. Any result other
            // than Hit returns false.
            if (result == TouchLayer.LayerHitResult.Hit) if (target == hit.Transform || hit.Transform.IsChildOf(target)) return true;
            return false;
        }

        /// <summary>
        /// Checks if the touch hits its own target or a child of it.
        /// </summary>
        /// <param name="touch">Touch input.</param>
        /// <returns>true if the Transform hit by this touch is the touch's target or its child;</returns>
        public static bool IsTouchOnTarget(TouchPoint touch)
        {
            if (touch == null) return false;
            // touch.Target may be null; the overload above then returns false.
            return IsTouchOnTarget(touch, touch.Target);
        }
    }
}
