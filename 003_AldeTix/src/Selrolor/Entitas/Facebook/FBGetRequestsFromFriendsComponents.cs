/*
 * Three SharedLibrary-context components: a fieldless request flag, a holder for an
 * IFBGetRequestsFromFriendsFinishedListener, and a record of one request's id, sender id, sender
 * name and data string.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBGetRequestsFromFriendsComponent : IComponent
	{
	}

	[SharedLibrary]
	public sealed class FBGetRequestsFromFriendsFinishedListenerComponent : IComponent
	{
		public IFBGetRequestsFromFriendsFinishedListener Listener;
	}

	[SharedLibrary]
	public sealed class FBDataReceivedFromFriendComponent : IComponent
	{
		public string RequestsId;
		public string SendersId;
		public string SendersName;
		public string Data;
	}
}
