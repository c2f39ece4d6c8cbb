/*
 * Passes drag events from this scroll rect to other scroll rects. When relayWhileScrolling is set,
 * every drag is forwarded while this rect keeps scrolling. Otherwise a drag is forwarded only when
 * its opening direction doesn't fit an enabled axis. In that case this rect's scrolling is
 * switched off until the drag ends, and the axes captured in Start are then restored.
 */
namespace VelvoVik.Core.UI.ScrollRect {
	using System.Collections.Generic;
	using UnityEngine.EventSystems;
	using UnityEngine.UI;
	using UnityEngine;

	[RequireComponent(typeof(ScrollRect))]
	public class RelayScrollEvents : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler {
		[SerializeField]
		private bool relayWhileScrolling;
		[SerializeField]
		private List<ScrollRect> relayTargets;

		private ScrollRect scrollRect;
		private bool relaying;
		private bool originalHorizontal;
		private bool originalVertical;

		public void OnInitializePotentialDrag(PointerEventData eventData) {
			relayTargets.ForEach(target => target.OnInitializePotentialDrag(eventData));
		}

		public void OnBeginDrag(PointerEventData eventData) {
			relaying = relayWhileScrolling || !ShouldScroll(eventData);
			if (relaying) {
				if (!relayWhileScrolling) {
					scrollRect.horizontal = false;
					scrollRect.vertical = false;
				}

				relayTargets.ForEach(target => target.OnBeginDrag(eventData));
			}
		}

		public void OnDrag(PointerEventData eventData) {
			if (relaying) {
				relayTargets.ForEach(target => target.OnDrag(eventData));
			}
		}

		public void OnEndDrag(PointerEventData eventData) {
			if (relaying) {
				relayTargets.ForEach(target => target.OnEndDrag(eventData));
			}

			scrollRect.horizontal = originalHorizontal;
			scrollRect.vertical = originalVertical;
			relaying = false;
		}

		public void AddRelayTarget(ScrollRect target) {
			relayTargets.Add(target);
		}

		private void Start() {
			scrollRect = GetComponent<ScrollRect>();
			originalHorizontal = scrollRect.horizontal;
			originalVertical = scrollRect.vertical;
		}

		private bool ShouldScroll(PointerEventData eventData) {
			// Decides by the dominant first-frame delta. A delta of (2, 10) on a horizontal-only
			// rect returns false, so the drag is relayed. Equal components never count as
			// scrolling.
			bool horizontalDelta = Mathf.Abs(eventData.delta.x) > Mathf.Abs(eventData.delta.y);

			return (scrollRect.horizontal && horizontalDelta) || (scrollRect.vertical && Mathf.Abs(eventData.delta.y) > Mathf.Abs(eventData.delta.x));
		}
	}
}
