/*
 * SharedLibrary-context component holding one IFBFetchUserIdListener reference per entity.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBFetchedUserIdListener : IComponent
	{
		public IFBFetchUserIdListener Listener;
	}
}
