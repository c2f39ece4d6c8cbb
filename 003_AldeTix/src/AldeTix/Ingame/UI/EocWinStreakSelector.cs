/*
 * Shows the point value of each of three win-streak stages and moves one marker onto the stage
 * that matches the current streak. Awake reads EOCConfig once and writes the three stage labels.
 * SetWinStreak then parents the marker under the matching slot and copies that slot's label into
 * it. Awake must run before any SetWinStreak call, because the marker's text is copied from labels
 * that Awake fills.
 */
using AldeTix.Core.Service;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using TMPro;
using UnityEngine;

namespace AldeTix.Ingame.UI
{
	public class EocWinStreakSelector : MonoBehaviour
	{
		[SerializeField] private Transform currentWinStreakTransform;
		[SerializeField] private TextMeshProUGUI currentWinStreakText;
		[SerializeField] private Transform winStreak1Transform;
		[SerializeField] private TextMeshProUGUI winStreak1Text;
		[SerializeField] private Transform winStreak2Transform;
		[SerializeField] private TextMeshProUGUI winStreak2Text;
		[SerializeField] private Transform winStreak3Transform;
		[SerializeField] private TextMeshProUGUI winStreak3Text;

		private EOCConfig config;
		private StateEntity listenerEntity;

		private void Awake()
		{
			config = ServiceLocator.Config.Get<EOCConfig>();
			winStreak1Text.text = config.pointBase.ToString();
			// Stage offsets are each added to the base alone, not to each other. For example,
			// pointBase 10, stage1 5 and stage2 12 give labels "10", "15" and "22".
			winStreak2Text.text = (config.pointBase + config.pointWinStreakStage1).ToString();
			winStreak3Text.text = (config.pointBase + config.pointWinStreakStage2).ToString();
		}

		public void SetWinStreak(int currentWinStreak)
		{
			switch( currentWinStreak )
			{
				// A streak of 0 hides the marker. Values above 3 or below 0 match no case, so the
				// marker keeps whatever slot and visibility it already had.
				case 0:
					currentWinStreakTransform.gameObject.SetActive(false);
					break;
				case 1:
					currentWinStreakTransform.parent = winStreak1Transform;
					// Setting the parent keeps the marker's world position, so its local position
					// is zeroed to snap it onto the slot's origin.
					currentWinStreakTransform.localPosition = Vector3.zero;
					currentWinStreakText.text = winStreak1Text.text;
					currentWinStreakTransform.gameObject.SetActive(true);
					break;
				case 2:
					currentWinStreakTransform.parent = winStreak2Transform;
					currentWinStreakTransform.localPosition = Vector3.zero;
					currentWinStreakText.text = winStreak2Text.text;
					currentWinStreakTransform.gameObject.SetActive(true);
					break;
				case 3:
					currentWinStreakTransform.parent = winStreak3Transform;
					currentWinStreakTransform.localPosition = Vector3.zero;
					currentWinStreakText.text = winStreak3Text.text;
					currentWinStreakTransform.gameObject.SetActive(true);
					break;
			}
		}
	}
}
