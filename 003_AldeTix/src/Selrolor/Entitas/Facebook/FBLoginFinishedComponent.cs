/*
 * SharedLibrary-context component holding one boolean Success result per entity.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBLoginFinishedComponent : IComponent
	{
		public bool Success;
	}
}
