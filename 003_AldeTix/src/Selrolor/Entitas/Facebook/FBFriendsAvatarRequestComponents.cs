/*
 * Two SharedLibrary-context components: one carries a FriendsId string, the other an
 * IFBGetFriendsAvatarFinishedListener reference.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBFriendsAvatarRequestComponent : IComponent
	{
		public string FriendsId;
	}

	[SharedLibrary]
	public sealed class FBFriendsAvatarResponceListenerComponent : IComponent
	{
		public IFBGetFriendsAvatarFinishedListener Listener;
	}
}
