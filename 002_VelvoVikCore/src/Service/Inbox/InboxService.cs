/*
 * Keeps a local cache of the player's inbox, keyed by message id, on top of the backend inbox
 * client. The client only becomes available when the future backend resolves. At that point the
 * first list call fills the cache. Sends go straight to the client. Deletes remove entries from
 * the cache and then ask the backend. The inbox-calling methods need the backend to have resolved
 * first.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Service.Logging;
using VelvoVik.Core.Utilities;
using Zenject;

namespace VelvoVik.Core.Service.Inbox
{
    public class InboxService : IInboxService, ISharedService
    {
        private gs.inbox.Inbox inbox;
        private readonly Dictionary<string, Message> messages = new Dictionary<string, Message>();
        [Inject] private ILogger logger;

        [Inject]
        public InboxService(Future<gs.Client> futureBackend)
        {
            futureBackend.WithValue(backend =>
            {
                inbox = backend.inbox;
                // Passes a null callback because nothing waits on this first fetch.
                GetMessages(null);   // set up initial message state
            });
        }

        /// <summary>
        /// Returns the live dictionary, so callers see later refreshes and deletions without asking
        /// again.
        /// </summary>
        public Dictionary<string, Message> Messages
        {
            get
            {
                return messages;
            }
        }

        public void SendMessage(string id, Message message, System.Action<bool> callback)
        {
            // Sends to one recipient. The payload is the message's data converted to a generic
            // dictionary.
            inbox.Send(id, message.type, message.subject, message.GenericData, callback);
        }

        public void SendMessage(string[] ids, Message message, System.Action<bool> callback)
        {
            // Same as the single-recipient overload, but sends to every id in the array in one
            // call.
            inbox.Send(ids, message.type, message.subject, message.GenericData, callback);
        }

        public void GetMessages(System.Action<List<object>> callback)
        {
            // Asks for received messages only. The cache is updated before the caller's callback
            // gets the raw results.
            inbox.List(results =>
            {
                ProcessMessages(results);
                callback.SafeInvoke(results);
            },
            includeSent: false,
            offset: 0,
            count: 0);
        }

        public void DeleteMessage(string messageID, System.Action<bool> callback)
        {
            DeleteMessages(new List<string> { messageID }, callback);
        }

        public void DeleteMessages(List<string> messageIDs, System.Action<bool> callback)
        {
            // Entries leave the cache at once, before the backend reports back. They stay removed
            // whatever the callback later reports.
            foreach (string messageID in messageIDs)
                messages.Remove(messageID);

            inbox.Del(messageIDs, callback);
        }

        protected void ProcessMessages(List<object> results)
        {
            if (results != null)
            {
                // Each result must be a Dictionary<string, object>. Any other element throws an
                // InvalidCastException in this cast.
                foreach (Dictionary<string, object> messageInfo in results)
                {
                    var msg = Serialize.FromGenericObject<Message>(messageInfo);
                    // A message with the same id overwrites the cached one. A refresh never
                    // removes entries, because only the delete methods do that.
                    messages[msg.id] = msg;
                }
            }
            else
                logger.Warning("Player inbox failed to get messages");
        }
    }
}
