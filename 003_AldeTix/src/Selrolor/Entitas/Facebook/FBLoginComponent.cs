/*
 * SharedLibrary-context component carrying one referrer string per entity.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBLoginComponent : IComponent
	{
		public string referrer;
	}
}
