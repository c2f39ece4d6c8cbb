using VelvoVik.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.UnityCore.Event;
using UnityEngine;



/// <summary>
/// Used to add initial boosters on scene load
/// </summary>
namespace Aldetix.Taxonomy.Triggers
{
	public class InitialBoosterTrigger : MonoBehaviour
	{
		[SerializeField]
		private TriggerType typeToAward;

		private enum TriggerType
		{
			Boosters,
			PowerUps
		}

		// Use this for initialization
		protected void Start ()
		{
			// Dispatches the award event chosen in the inspector once, when the object starts.
			if (typeToAward == TriggerType.Boosters)
			{
				ServiceLocator.EventService.Dispatch<AwardInitialBoosters>();
			}
			else if (typeToAward == TriggerType.PowerUps)
			{
				ServiceLocator.EventService.Dispatch<AwardInitialPowerups>();
			}
		}
	}
}
