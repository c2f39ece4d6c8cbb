using UnityEngine;

namespace TouchScript.Utils
{
    /// <summary>
    /// Results are in the parent's space, the space local values are expressed in. A root
    /// transform's local space is world space, so input is returned unchanged.
    /// </summary>
    internal static class TransformUtils
    {
        /// <summary>
        /// Converts from a vector in global space to local space of a given Unity <see cref="Transform">transform</see>.
        /// </summary>
        public static Vector3 GlobalToLocalPosition(Transform transform, Vector3 global)
        {
            if (transform.parent == null) return global;
            return transform.parent.InverseTransformPoint(global);
        }

        /// <summary>
        /// Converts from a direction in global space to local space of a given Unity <see cref="Transform">transform</see>.
        /// </summary>
        public static Vector3 GlobalToLocalDirection(Transform transform, Vector3 global)
        {
            if (transform.parent == null) return global;
            return transform.parent.InverseTransformDirection(global);
        }

        /// <summary>
        /// Converts from a vector in global space to local space of a given Unity <see cref="Transform">transform</see> and scales it.
        /// </summary>
        public static Vector3 GlobalToLocalVector(Transform transform, Vector3 global)
        {
            var parent = transform.parent;
            if (parent == null) return global;

            var scale = parent.localScale;
            // Recurses to the root, so each ancestor's rotation and scale are undone from the top
            // down.
            var res = GlobalToLocalVector(parent, global);
            res = Quaternion.Inverse(parent.localRotation) * res;
            // A zero-scale axis yields 0 instead of dividing by zero. E.g. parent scale (2, 0, 1)
            // with no rotation turns (4, 5, 6) into (2, 0, 6).
            res.x = Mathf.Approximately(scale.x, 0f) ? 0f : res.x/scale.x;
            res.y = Mathf.Approximately(scale.y, 0f) ? 0f : res.y/scale.y;
            res.z = Mathf.Approximately(scale.z, 0f) ? 0f : res.z/scale.z;
            return res;
        }
    }
}
