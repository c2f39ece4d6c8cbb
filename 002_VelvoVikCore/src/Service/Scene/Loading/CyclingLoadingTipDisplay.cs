/*
 * Each time the object is enabled, it picks a random starting tip, shows the next tip's text and
 * optional image, and fires the Animator's "Show" trigger.
 */
using UnityEngine;

namespace VelvoVik.Core.Service.Scene.Loading {
	public class CyclingLoadingTipDisplay : LoadingTipDisplay {
		private int index;

		Animator animator;

		private void OnEnable() {
			index = UnityEngine.Random.Range(0, tips.Length);
			animator = GetComponent<Animator>();
			NextTip();
		}

		private void NextTip() {
			// The index advances before the tip is shown, so the first tip is the random start
			// plus one. With 4 tips, a start of 3 wraps to 0.
			index = (index + 1) % tips.Length;
			tipText.text = tips[index].text;
			tipImage.sprite = tips[index].image;
			tipImage.gameObject.SetActive(tips[index].image != null);
			animator.SetTrigger("Show");
		}
	}
}
