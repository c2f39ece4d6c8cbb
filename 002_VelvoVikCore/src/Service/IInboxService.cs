/*
 * Declares a shared inbox holding messages keyed by string and offering fetch, single and bulk
 * delete, and send to one ID string or an ID array, each reporting through a callback.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Service.Inbox;

namespace VelvoVik.Core.Service
{
	public interface IInboxService : ISharedService
	{
		Dictionary<string, Message> Messages { get; }

		void GetMessages(Action<List<object>> callback);
		void DeleteMessage(string messageID, Action<bool> callback);
		void DeleteMessages(List<string> messageIDs, Action<bool> callback);
		void SendMessage(string ids, Message message, Action<bool> callback);
		void SendMessage(string[] ids, Message message, Action<bool> callback);
	}
}
