using System.Linq;
using UnityEngine;

namespace VelvoVik.Core.Utilities.Validators
{
	/// <summary>
	/// Returns true only when all of its child validators are true.
	/// Behind the scenes it simply requires all child validators to be true.
	/// </summary>
	[CreateAssetMenu(fileName="And Combiner Validator", menuName="UC/Validators/And Combiner")]
	public sealed class AndValidatorCombiner : ScriptableValidator
	{
		/// <summary>
		/// An empty array makes IsValid return true, since All over no elements is true; a null
		/// entry throws when reached.
		/// </summary>
		[SerializeField] private ScriptableValidator[] validators;
		
		private System.Func<ScriptableValidator, bool> predicate;

		public override bool IsValid()
		{
			// Stops at the first child that returns false, so later children are not evaluated.
			return validators.All(predicate);		
		}
		
		private void OnEnable()
		{
			// Built in OnEnable so IsValid reuses one delegate instead of allocating a lambda per
			// call.
			predicate = validator => validator.IsValid();
		}
	}
}
