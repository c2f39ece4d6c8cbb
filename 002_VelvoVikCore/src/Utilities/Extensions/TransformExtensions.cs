/*
 * Shortcuts for setting or shifting one axis of a transform's local position, plus a 2D cross
 * product.
 */
using UnityEngine;

namespace VelvoVik.Core.Utilities.Extensions 
{
    public static class TransformExtensions 
    {
        /// <summary>
        /// Each method here assigns a Vector2, which converts to a Vector3 with z set to 0, so any
        /// local z offset is reset.
        /// </summary>
        public static void SetLocalXPosition(this Transform transform, float xPosition) 
        {
            transform.localPosition = new Vector2(xPosition, transform.localPosition.y);
        }

        public static void SetLocalYPosition(this Transform transform, float yPosition)
        {
            transform.localPosition = new Vector2(transform.localPosition.x, yPosition);
        }

        /// <summary>
        /// Adds difference to the current x; x 2 with difference -0.5 becomes 1.5.
        /// </summary>
        public static void ModifyLocalXPosition(this Transform transform, float difference) 
        {
            transform.localPosition = new Vector2(transform.localPosition.x + difference, transform.localPosition.y);
        }

        public static void ModifyLocalYPosition(this Transform transform, float difference)
        {
            transform.localPosition = new Vector2(transform.localPosition.x, transform.localPosition.y + difference);
        }
    }

    public static class Vector2Extensions 
    {
        /// <summary>
        /// Returns the z component of the 3D cross product: positive when other turns
        /// counter-clockwise from vector, e.g. (1,0) with (0,1) gives 1.
        /// </summary>
        public static float Cross(this Vector2 vector, Vector2 other) 
        {
            return (vector.x * other.y) - (vector.y * other.x);
        }
    }
}
