/*
 * Immutable description of one recognized swipe, filled once by its constructor.
 */
using UnityEngine.Events;

namespace VelvoVik.Core.UI
{
	public class SwipeEvent
	{
		#region Constructors
		// CONSTRUCTORS_BEGIN
		public SwipeEvent(SwipeDirection direction, float projectedMagnitude, float confidence)
		{
			Direction = direction;
			// Length of the drag projected onto the swipe direction's unit vector, in screen
			// pixels.
			ProjectedMagnitude = projectedMagnitude;
			// The projection divided by the handler's required distance; 1800 pixels against a
			// required 1536 gives about 1.17.
			Confidence = confidence;
		}
		// CONSTRUCTORS_END
		#endregion

		#region Properties
		// PROPERTIES_BEGIN
		public SwipeDirection Direction
		{
			get; private set;
		}

		public float ProjectedMagnitude
		{
			get; private set;
		}

		public float Confidence
		{
			get; private set;
		}
		// PROPERTIES_END
		#endregion

		#region Public Methods
		// PUBLIC_METHODS_BEGIN
		public override string ToString()
		{
			return string.Format("SwipeEvent[direction:{0}, projectedMagnitude:{1}, confidence:{2}]", Direction, ProjectedMagnitude, Confidence);
		}
		// PUBLIC_METHODS_END
		#endregion
	}
}
