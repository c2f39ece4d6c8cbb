using System.Linq;
using UnityEngine;

namespace VelvoVik.Core.Utilities.Validators
{
	/// <summary>
	/// Returns true as long as at least one of its child validators are true.
	/// Behind the scenes it simply requires at least one child validator to be true.
	/// </summary>
	[CreateAssetMenu(fileName="Or Combiner Validator", menuName="UC/Validators/Or Combiner")]
	public sealed class OrValidatorCombiner : ScriptableValidator
	{
		/// <summary>
		/// An empty array makes IsValid return false, since Any over no elements is false.
		/// </summary>
		[SerializeField] private ScriptableValidator[] validators;
		
		private System.Func<ScriptableValidator, bool> predicate;

		public override bool IsValid()
		{
			// Returns at the first true child, so later children are not evaluated.
			return validators.Any(predicate);		
		}
		
		private void OnEnable()
		{
			// Cached once per enable so each IsValid call avoids a new delegate allocation.
			predicate = validator => validator.IsValid();
		}		
	}
}
