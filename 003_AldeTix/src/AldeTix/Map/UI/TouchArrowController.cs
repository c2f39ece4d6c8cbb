/*
 * Drives the touch arrow from a long-press gesture on this object. Touch begin asks
 * TouchArrowService to show and fill the arrow, and touch reset hides it. The press time equals
 * panel time plus delay: with 2 and 0.5 it is 2.5, after the last line fills at 2.0.
 */
using UnityEngine;

using TouchScript;
using TouchScript.Gestures;
using AldeTix.Services;


namespace AldeTix.Map.UI
{
	[RequireComponent(typeof(LongPressGesture))]
	public class TouchArrowController : MonoBehaviour
	{
		private LongPressGesture gesture;

		public Transform TouchArrowStartPoint;

		private	bool touchInProgress = false;

		private void OnEnable()
		{
			gesture = GetComponent<LongPressGesture>();
		
			gesture.OnTouchBegun += TouchBegun;
			gesture.OnTouchReset += TouchEnded;
		}

		private void Start()
		{
			TouchArrowService touchArrowService = ServiceRegistry.Get<TouchArrowService>();
			gesture.TimeToPress = touchArrowService.GetOpenPanelTime() + touchArrowService.GetArrowAppearanceDelay();
		}

		private void OnDisable()
		{
			gesture.OnTouchBegun -= TouchBegun;
			gesture.OnTouchReset -= TouchEnded;
		}
		
		private void TouchBegun()
		{
			touchInProgress = true;

			// Uses the assigned start point if there is one, else this object's position raised by
			// the mediator's default offset.
			Vector3 spot = TouchArrowStartPoint != null ? TouchArrowStartPoint.position : transform.position + TouchArrowMediator.TouchMediatorDefaultOffset;
			ServiceRegistry.Get<TouchArrowService>().ShowAndFillArrowAtSpot(spot);
		}
		
		private void TouchEnded()
		{
			// Reset can fire without a matching begin; the flag limits hiding to touches that
			// showed the arrow.
			if (touchInProgress)
			{
				touchInProgress = false;
				ServiceRegistry.Get<TouchArrowService>().HideArrow();
			}
		}
		
	}
}
