/*
 * Horizontal carousel that snaps to whole pages. Pages are spaced evenly in normalized scroll
 * position, with page i at i/(count − 1). On drag end it moves one page in the direction of the
 * last frame's delta, or to the nearest page when there was no delta. It animates there while
 * holding an input blockade.
 */
namespace VelvoVik.Core.UI.ScrollRect {
	using VelvoVik.Core.Component;
	using VelvoVik.Core.Service.Blockade;
	using System.Collections;
	using UnityEngine;
	using UnityEngine.EventSystems;
	using UnityEngine.UI;

	[RequireComponent(typeof(ScrollRect))]
	public class AutoSnapCarousel : UnityCoreBehaviour, IBeginDragHandler, IEndDragHandler {
		[SerializeField]
		private float autoSnapDuration;

		protected ScrollRect scrollRect;
		private int currentIndex;

		public void OnBeginDrag(PointerEventData data) {
			// Stopping the coroutine skips OnScrollComplete, so the blockade is lifted here
			// instead.
			StopAllCoroutines();
			this.Unblock(BlockadeType.Input);
		}

		public void OnEndDrag(PointerEventData data) {
			int index = currentIndex;
			if (data.delta.x > 0) {
				index--;
			} else if (data.delta.x < 0) {
				index++;
			} else {
				index = GetClosestIndex();
			}

			index = Mathf.Clamp(index, 0, scrollRect.content.childCount - 1);

			StartCoroutine(ScrollOverTime(index, autoSnapDuration));
		}

		protected int GetClosestIndex() {
			float horizontalPosition = scrollRect.horizontalNormalizedPosition;

			// Five children at position 0.6 give round(0.6 × 4) = 2.
			return Mathf.RoundToInt(horizontalPosition * (scrollRect.content.childCount - 1));
		}

		protected virtual void Start() {
			scrollRect = GetComponent<ScrollRect>();
		}

		protected IEnumerator ScrollOverTime(int index, float duration) {
			this.Block(BlockadeType.Input);

			float time = 0.0f;
			float origin = scrollRect.horizontalNormalizedPosition;
			float destination = (float)index / (scrollRect.content.childCount - 1);

			while (time < duration) {
				yield return null;
				time += Time.deltaTime;
				scrollRect.horizontalNormalizedPosition = Mathf.Lerp(origin, destination, time / duration);
			}
			// After the lerp, one more frame passes and the position is then set exactly, which
			// removes any overshoot or drift.
			yield return null;

			scrollRect.horizontalNormalizedPosition = destination;

			currentIndex = index;
			OnScrollComplete();
		}


		protected virtual void OnScrollComplete() {
			this.Unblock(BlockadeType.Input);
		}
	}
}
