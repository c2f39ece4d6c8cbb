/*
 * Relays ShowRewardsRepresentations to the DayCompleteAnimationController on this object or a
 * parent. It then fires OnRewardsShown, so listeners such as the star spawner react after the
 * rewards appear.
 */
namespace AldeTix.Map.UI
{
	using Selrolor.Helpers;
	using UnityEngine;

	public class DayCompleteAnimationEventsHandler : MonoBehaviour
	{
		public GenericAction OnRewardsShown;

		private DayCompleteAnimationController controller;

		private void Start()
		{
			controller = GetComponentInParent<DayCompleteAnimationController>();
		}

		public void ShowRewardsRepresentations()
		{
			controller.ShowRewardsRepresentation();
			GenericEventHandlerHelper.Fire(OnRewardsShown);
		}
	}
}
