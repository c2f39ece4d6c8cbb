/*
 * Turns a mouse-button press and release into a swipe. Start sizes the handlers to the screen.
 * Each frame, Update records the pointer on button down and, on button up, passes the displacement
 * to the inherited CheckForSwipe.
 */
using UnityEngine;

namespace VelvoVik.Core.UI
{
	public class ScreenSwipeListener : SwipeListener
	{
		#region Constants
		// CONSTANTS_BEGIN
		public enum TouchCount
		{
			One,
			Two,
			Three
		}
		// CONSTANTS_END
		#endregion

		#region Inspector Fields
		// INSPECTOR_FIELDS_BEGIN
		[SerializeField]
		private TouchCount touchCount;
		// INSPECTOR_FIELDS_END
		#endregion

		#region Private Fields
		// PRIVATE_FIELDS_BEGIN
		protected Vector2 beginDragPosition;
		// PRIVATE_FIELDS_END
		#endregion

		#region Unity Methods
		// UNITY_METHODS_BEGIN
		void Start()
		{
			Initialize(new Vector2(Screen.width, Screen.height));
		}

		void Update()
		{
			// The enum's ordinal is the mouse button index: One is 0 (left), Two is 1 (right),
			// Three is 2 (middle).
			int touchCount = (int)this.touchCount;
			if (Input.GetMouseButtonDown(touchCount))
			{
				beginDragPosition = Input.mousePosition;
			}
			if (Input.GetMouseButtonUp(touchCount))
			{
				CheckForSwipe((Vector2)Input.mousePosition - beginDragPosition);
			}
		}
		// UNITY_METHODS_END
		#endregion
	}
}
