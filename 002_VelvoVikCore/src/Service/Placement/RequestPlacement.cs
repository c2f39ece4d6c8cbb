/*
 * Component that, when Request is called, sends a PlacementRequest for its inspector ID. The
 * outcome is routed to the serialized success and failure UnityEvents.
 */
using VelvoVik.Core.Component;
using UnityEngine;
using Zenject;
using UnityEngine.Events;

namespace VelvoVik.Core.Service.Placement
{
	public class RequestPlacement : UnityCoreBehaviour
	{
		[SerializeField]
		private int id = 0;

		[SerializeField]
		private UnityEvent onSuccess = null;

		[SerializeField]
		private UnityEvent onFailure = null;

		[Inject]
		private IPlacementService placement = null;

		public void Request()
		{
			// Each call builds a new request, so overlapping calls are independent.
			placement.Request(new PlacementRequest(id)
			{
				OnSuccess = onSuccess.Invoke,
				OnFailure = onFailure.Invoke
			});
		}
	}
}
