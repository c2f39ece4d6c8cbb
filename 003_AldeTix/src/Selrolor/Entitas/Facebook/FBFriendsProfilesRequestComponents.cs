/*
 * A fieldless request flag and a holder for an IFBGetFriendsProfilesFinishedListener, both in the
 * SharedLibrary context.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBFriendsProfilesRequestComponent : IComponent
	{
	}

	[SharedLibrary]
	public sealed class FBFriendsProfilesResponceListenerComponent : IComponent
	{
		public IFBGetFriendsProfilesFinishedListener Listener;
	}
}
