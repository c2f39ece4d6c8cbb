/*
 * Carousel that advances one page every autoScrollInterval seconds and wraps from the last child
 * back to the first. Each completed scroll schedules the next wait. A drag stops the pending wait
 * until its snap completes.
 */
namespace VelvoVik.Core.UI.ScrollRect {
	using System.Collections;
	using UnityEngine;

	public class AutoScrollCarousel : AutoSnapCarousel {
		[SerializeField]
		private float autoScrollDuration;
		[SerializeField]
		private float autoScrollInterval;

		protected override void Start() {
			base.Start();
			StartCoroutine(WaitForAutoScroll());
		}

		protected override void OnScrollComplete() {
			base.OnScrollComplete();
			StartCoroutine(WaitForAutoScroll());
		}

		private IEnumerator WaitForAutoScroll() {
			yield return new WaitForSeconds(autoScrollInterval);

			int currentIndex = GetClosestIndex();
			// With four children, index 3 is the last, so the next destination is 0.
			bool restartCarousel = currentIndex == scrollRect.content.childCount - 1;
			int destinationIndex = restartCarousel ? 0 : currentIndex + 1;
			StartCoroutine(ScrollOverTime(destinationIndex, autoScrollDuration));
		}
	}
}
