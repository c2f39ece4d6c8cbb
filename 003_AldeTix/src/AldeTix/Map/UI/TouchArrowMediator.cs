/*
 * Places an arrow at a world spot and reveals its three fill lines one by one; hiding stops that
 * sequence and deactivates every part. Nothing is shown while the quests tool is playing.
 */
using System.Collections;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Services;
using UnityEngine;

namespace AldeTix.Map.UI
{
	public class TouchArrowMediator : MonoBehaviour
	{
		[SerializeField] Transform arrow;
		[SerializeField] GameObject filledLine1;
		[SerializeField] GameObject filledLine2;
		[SerializeField] GameObject filledLine3;
		
		bool showingArrow;

		/// <summary>
		/// The offset TouchArrowController adds to its own position when it has no explicit start
		/// point.
		/// </summary>
		public static Vector3 TouchMediatorDefaultOffset = new Vector3(0,1,0);

		void Awake()
		{
		}

		private void Start()
		{
			HideArrow();
		}

		public void ShowArrow(Vector3 spot)
		{
			if (QuestsTool.Instance.IsPlaying)
			{
				return;
			}

			showingArrow = true;
			
			arrow.transform.position = spot;

			TouchArrowService touchArrowService = ServiceRegistry.Get<TouchArrowService>();
			StartCoroutine(ShowPartsOverTime(touchArrowService.GetOpenPanelTime(), touchArrowService.GetArrowAppearanceDelay()));
		}

		public void HideArrow()
		{
			if (!showingArrow)
				return;
			
			showingArrow = false;

			// Stopping the coroutine first keeps a pending ShowPartsOverTime from reactivating
			// parts after the hide.
			StopAllCoroutines();
			arrow.gameObject.SetActive(false);
			filledLine1.SetActive(false);
			filledLine2.SetActive(false);
			filledLine3.SetActive(false);
		}

		IEnumerator ShowPartsOverTime(float time, float appearanceDelay)
		{
			int partsToShow = 3;
			// Splits the time into parts+1 slices. For example, time 2 gives 0.5 s per slice, so
			// the lines appear 0.5, 1.0 and 1.5 s after the arrow.
			float timeToFillPart = time / (partsToShow+1);

			yield return new WaitForSeconds(appearanceDelay);
			
			arrow.gameObject.SetActive(true);
			
			yield return new WaitForSeconds(timeToFillPart);
			filledLine1.SetActive(true);
			yield return new WaitForSeconds(timeToFillPart);
			filledLine2.SetActive(true);
			yield return new WaitForSeconds(timeToFillPart);
			filledLine3.SetActive(true);
		}
	}
}
