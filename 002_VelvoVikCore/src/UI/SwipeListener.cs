/*
 * Base for swipe sources: every handler scores the same drag, and only the highest score above 1
 * raises its event.
 */
using UnityEngine;
using VelvoVik.Core.Component;

namespace VelvoVik.Core.UI
{
	public abstract class SwipeListener : UnityCoreBehaviour
	{
		#region Inspector Fields
		// INSPECTOR_FIELDS_BEGIN
		[SerializeField]
		private SwipeHandler[] handlers;
		// INSPECTOR_FIELDS_END
		#endregion

		#region Protected Methods
		// PROTECTED_METHODS_BEGIN
		protected void CheckForSwipe(Vector2 deltaPosition)
		{
			var winner = default(SwipeHandler);
			// Starting at 1 means a handler must exceed its full required distance to win.
			// Rejected drags score -1, and ties keep the earlier handler.
			var bestConfidence = 1f;
			var computedConfidence = 0f;
			foreach (var handler in handlers)
			{
				computedConfidence = handler.CheckForSwipe(deltaPosition);
				if (bestConfidence < computedConfidence)
				{
					winner = handler;
					bestConfidence = computedConfidence;
				}
			}
			if (winner != null)
			{
				winner.Invoke();
			}
		}

		protected void Initialize(Vector2 area)
		{
			// Handlers are sized from the current screen dimensions read here.
			var screenSize = new Vector2(Screen.width, Screen.height);
			foreach (var handler in handlers)
			{
				handler.Initialize(screenSize);
			}
		}
		// PROTECTED_METHODS_END
		#endregion
	}
}
