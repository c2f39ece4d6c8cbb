/*
 * Scores a drag against one configured direction. Initialize must run first to build the direction
 * vector and pixel distance. CheckForSwipe caches a SwipeEvent only on a passing check, and Invoke
 * raises onSwipe with that cached event.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

namespace VelvoVik.Core.UI
{
	[Serializable]
	public class SwipeHandler
	{
		#region Nested Type Declarations
		// NESTED_TYPE_DECLARATIONS_BEGIN
		[Serializable]
		public class SwipeUnityEvent : UnityEvent<SwipeEvent>
		{
		}
		// NESTED_TYPE_DECLARATIONS_END
		#endregion

		#region Constants
		// CONSTANTS_BEGIN
		private const string INIT_ERROR = "Swipe Definition [{0}] failed to Initialize Correctly, please make sure all fields are valid";

		const float MAXIMUM_ANGLE = 30;
		// CONSTANTS_END
		#endregion

		#region Inspector Fields
		// INSPECTOR_FIELDS_BEGIN
		[Tooltip("the % of the screen it must go across")]
		[SerializeField]
		private float screenDistance = .8f;
		[SerializeField]
		private SwipeDirection direction;
		[SerializeField]
		private SwipeUnityEvent onSwipe;
		// INSPECTOR_FIELDS_END
		#endregion

		#region Private Fields
		// PRIVATE_FIELDS_BEGIN
		private float pixelDistance;
		private Vector2 directionVector;
		private SwipeEvent swipeEvent;
		// PRIVATE_FIELDS_END
		#endregion

		#region Public Methods
		// PUBLIC_METHODS_BEGIN
		public void Initialize(Vector2 area)
		{
			// Rotates left clockwise by 90 degrees per step of the enum's integer value: 0 gives
			// left, 1 up, 2 right, 3 down.
			directionVector = Quaternion.Euler(0, 0, (int)direction * -90) * Vector2.left;
			// The component-wise scale keeps only the extent along the swipe axis. A 1080x1920
			// area with direction 1 and 0.8 gives (0, 1536), so pixelDistance is 1536.
			area.Scale(directionVector * screenDistance);
			pixelDistance = area.magnitude;
		}

		public float CheckForSwipe(Vector2 deltaPosition)
		{
			// Stays -1 when the drag is more than 30 degrees off the direction.
			var confidence = -1f;
			if (Vector2.Angle(deltaPosition, directionVector) <= MAXIMUM_ANGLE)
			{
				var magnitude = Vector2.Dot(deltaPosition, directionVector);
				confidence = magnitude / pixelDistance;
				swipeEvent = new SwipeEvent(direction, magnitude, confidence);
			}
			return confidence;
		}

		public void Invoke()
		{
			onSwipe.Invoke(swipeEvent);
		}
		// PUBLIC_METHODS_END
		#endregion
	}
}
