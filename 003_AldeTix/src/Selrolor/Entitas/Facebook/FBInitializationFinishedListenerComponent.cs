/*
 * SharedLibrary-context component holding one IFBInitializationFinishedListener reference per
 * entity.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBInitializationFinishedListenerComponent : IComponent
	{
		public IFBInitializationFinishedListener Listener;
	}
}
