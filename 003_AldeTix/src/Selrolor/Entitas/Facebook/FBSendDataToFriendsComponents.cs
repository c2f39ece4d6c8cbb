/*
 * Two SharedLibrary-context components: a send request with message title and body, target friend
 * ids and a data string, plus a holder for an IFBDataSentToFriendsFinishedListener.
 */
using System.Collections.Generic;
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBSendDataToFriendsComponent : IComponent
	{
		public string MessagesTitle;
		public string MessagesBody;
		public List<string> FriendsIds;
		public string Data;
	}

	[SharedLibrary]
	public sealed class FBSendDataToFriendsFinishedListenerComponent : IComponent
	{
		public IFBDataSentToFriendsFinishedListener Listener;
	}
}
