/*
 * A single access point for the touch arrow: it forwards show and hide calls to the scene's
 * TouchArrowMediator and timing queries to TouchArrowModel. The constructor subscribes to MapMover
 * events, so dragging or zooming the map hides the arrow.
 */
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Map.UI;
using UnityEngine;

namespace AldeTix.Services
{
	public class TouchArrowService : BaseService
	{
		TouchArrowMediator mediator;
		TouchArrowModel model;

		public TouchArrowService()
		{
			model = ModelRegistry.Get<TouchArrowModel>();
			MapMover.OnDrag += HideArrowOnCameraMove;
			MapMover.OnScale += HideArrowOnCameraZoom;
		}

		TouchArrowMediator Mediator
		{
			get
			{
				// Finds the mediator by its scene path on first use, then reuses the cached
				// reference.
				if (mediator == null)
				{
					mediator = GameObject.Find("MapManager/TouchArrowMediator").GetComponent<TouchArrowMediator>();
					
					if (mediator == null)
						Debug.LogError("Didn't find TouchArrowMediator under path MapManager/TouchArrowMediator!");
				}

				return mediator;
			}
		}

		private void HideArrowOnCameraMove(Vector2 drag)
		{
			// Drags under 0.01 in magnitude are ignored, so slight jitter leaves the arrow
			// showing.
			if (drag.magnitude < 0.01f)
				return;
			
			HideArrow();
		}
		
		private void HideArrowOnCameraZoom(float zoom)
		{
			HideArrow();
		}


		public void ShowAndFillArrowAtSpot(Vector3 spot)
		{
			Mediator.ShowArrow(spot);
		}

		public void HideArrow()
		{
			Mediator.HideArrow();
		}
		
		public float GetOpenPanelTime()
		{
			return model.GetOpeningPanelTime();
		}

		public float GetArrowAppearanceDelay()
		{
			return model.GetArrowAppearanceDelay();
		}
	}	
}
