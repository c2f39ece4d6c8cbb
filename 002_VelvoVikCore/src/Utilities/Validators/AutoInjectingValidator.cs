/*
 * A validator base that, on its first IsValid call, finds a ProjectContext once, caches it in a
 * static field and injects itself through that container.
 */
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Utilities.Validators
{
	public abstract class AutoInjectingValidator : ScriptableValidator
	{
		private static ProjectContext projectContext;

		private ProjectContext localContext;
		
		public override bool IsValid()
		{
			// localContext stays null until the first call, so injection runs once per instance;
			// the static field lets later instances skip FindObjectOfType.
			if(localContext == null)
			{
				projectContext = projectContext ?? FindObjectOfType <ProjectContext>();
				localContext = projectContext;
				localContext.Container.Inject(this);
			}
			
			// Returns true so subclasses can chain base.IsValid() with their own test, as
			// CurrentSceneValidator does.
			return true;
		}
	}
}
