/*
 * SharedLibrary-context component holding one IFBLoginFinishedListener reference per entity.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBLoginFinishedListenerComponent : IComponent
	{
		public IFBLoginFinishedListener Listener;
	}
}
