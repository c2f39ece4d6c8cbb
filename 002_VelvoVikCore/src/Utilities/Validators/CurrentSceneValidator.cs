using System.Collections.Generic;
using UnityEngine;
using VelvoVik.Core.Service;
using Zenject;

namespace VelvoVik.Core.Utilities.Validators
{
	/// <summary>
	/// Returns true only when the current scene is in the list.
	/// </summary>
	[CreateAssetMenu(fileName="Current Scene Validator", menuName="UC/Validators/Current Scene")]
	public sealed class CurrentSceneValidator : AutoInjectingValidator
	{
		[Inject] private ISceneService sceneService;
		
		/// <summary>
		/// Matching is exact and case-sensitive; an empty list always yields false.
		/// </summary>
		[SerializeField] private List<string> validScenes;

		public override bool IsValid()
		{
			// base.IsValid must run first so sceneService is injected before it is read.
			return base.IsValid() && validScenes.Contains(sceneService.CurrentScene);	
		}
	}
}
