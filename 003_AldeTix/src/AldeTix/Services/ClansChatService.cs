/*
 * Keeps local state for the current clan's chat: it connects chat when the player joins a clan,
 * buffers received messages, and tracks open gift requests and who has answered them. Clan and
 * chat events are wired once the backend future resolves, and only if clans are enabled in config.
 * REQUEST chat messages open entries in openRequests and FULFILLMENT messages add responders; an
 * entry is dropped once it reaches HEARTS_COUNT responders. Send, fulfill and collect calls go
 * through the gifting backend and report through callbacks, and a chat disconnect clears both
 * messages and requests.
 */
using gs;
using System.Linq;
using gs.clan;
using Zenject;
using gs.chat;
using VelvoVik.Core.Utilities;
using System.Collections.Generic;
using gs.gifting;
using gs.data;
using Aldetix.Taxonomy;
using System;

using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;


namespace AldeTix.Services
{
	using Data = gs.data.Data;

    public class ClansChatService : BaseService
    {
		#region Service
	    public const string ICON_MESSAGE = "ICON";

		/// <summary>
		/// One gift request: who asked, and the set of user ids that answered it; the HashSet
		/// ignores repeat answers from the same user.
		/// </summary>
		private class OpenRequest
		{
			public readonly string Id;
			public readonly string User;
			public HashSet<string> Fulfilled;
			public OpenRequest(string id, string user)
			{
				Id = id;
				User = user;
				Fulfilled = new HashSet<string>();
			}
			/// <summary>
			/// Complete at HEARTS_COUNT distinct responders, so the fifth different user completes
			/// it.
			/// </summary>
			public bool Complete => Fulfilled.Count >= HEARTS_COUNT;
		}
		
		private const int HEARTS_COUNT = 5;
		private ClanManager clanManager = null;
		private ChatManager chatManager = null;
		private Gifting gifting = null;
		private gs.id.IdentityManager idManager = null;

        [Inject]
        public ClansChatService(Future<Client> futureBackend)
		{
			// The managers are assigned only when the backend future delivers a value, so the
			// public methods rely on that having happened first.
			futureBackend.WithValue(backend =>
			{
				clanManager = backend.ClanManager;
				chatManager = backend.ChatManager;
				gifting = backend.Gifting;
				idManager = backend.IdentityManager;

				if (ServiceLocator.Config.Get<ClansConfig>().enableClans)
				{
					clanManager.OnConnect += OnConnectClan;
					clanManager.OnDisconnect += OnDisconnectClan;
					chatManager.Received += OnChatReceived;
					chatManager.Disconnected += OnChatDisconnected;
					chatManager.Error += OnChatError;

					// Connects chat right away when the player is already in a clan and chat is
					// not yet connected.
					if (!chatManager.IsConnected && clanManager.currentClan != null)
					{
						chatManager.Connect(clanManager.currentClan.id);
					}
				}
			});
		}
		#endregion

		#region Public Data

		/// <summary>
		/// Grows with every received batch and is emptied only when chat disconnects.
		/// </summary>
		private List<ChatMessage> currentMessages = new List<ChatMessage>();
		public IEnumerable<ChatMessage> Messages => currentMessages;
		/// <summary>
		/// Raised with only the newly received batch, not the whole Messages list.
		/// </summary>
		public event System.Action<IEnumerable<ChatMessage>> MessagesUpdated;
		/// <summary>
		/// Open requests keyed by request id; an entry leaves when it completes or when chat
		/// disconnects.
		/// </summary>
		private Dictionary<string, OpenRequest> openRequests = new Dictionary<string, OpenRequest>();

		#endregion

		#region Public Methods

		public void SendStandardMessage (string body)
		{
            gs.chat.ChatMessage msg = chatManager.CreateMessage (
                ChatMessageType.STANDARD,
                body
            );
			chatManager.Send(msg);
		}

		/// <summary>
		/// Icon messages are STANDARD messages whose body is the icon name, created with
		/// ICON_MESSAGE as an extra argument.
		/// </summary>
		public void SendIconMessage (string icon)
		{
			var msg = chatManager.CreateMessage (
				ChatMessageType.STANDARD,
				icon,
				ICON_MESSAGE
			);
			chatManager.Send(msg);
		}

		/// <summary>
		/// Uses the chat connection as the membership test; on success the request is stored
		/// locally under the current user before onSuccess runs, and an analytics event follows.
		/// </summary>
		public void SendRequest (string item, Action<string> onSuccess, Action<string> onFailure)
		{
			if (!chatManager.IsConnected)
			{
				onFailure("Not a member of a club.");
				return;
			}

			gifting.Request(clanManager.currentClan.id, item, null, (success, requestId) =>
			{
				if (!success)
				{
					onFailure("Request failed: " + requestId);
					return;
				}
				AddRequest(requestId, clanManager.userId);
				onSuccess(requestId);
                ServiceLocator.EventService.Dispatch<SocialAskGiftEvent>(gameEvent =>
                {
                    gameEvent.Currency = item;
                    gameEvent.GiftId = "help_club_life";
                    gameEvent.Amount = 5;
                    gameEvent.RequestId = requestId;
                    gameEvent.RecipientId = clanManager.userId;
                    gameEvent.TeamId = clanManager.currentClan.id;
                });
			});
		}

		/// <summary>
		/// After the backend confirms, records the current user as a responder; a later FULFILLMENT
		/// chat message from the same user is then skipped by MarkFulfilled.
		/// </summary>
		public void FulfillRequest (string requestId, Action onSuccess, Action<string> onFailure)
		{
			if (!chatManager.IsConnected)
			{
				onFailure("Not a member of a club.");
				return;
			}

			gifting.Fulfill(clanManager.currentClan.id, requestId, success =>
			{
				if (!success)
				{
					onFailure("Fulfilling request failed: " + requestId);
					return;
				}

                ServiceLocator.EventService.Dispatch<SocialSendGiftEvent>(gameEvent =>
                {
                    gameEvent.GiftId = "help_club_life";
                    gameEvent.Amount = 5;
                    gameEvent.RequestId = requestId;
                    gameEvent.RecipientId = clanManager.userId;
                    gameEvent.TeamId = clanManager.currentClan.id;
                });
				MarkFulfilled(requestId, clanManager.userId);
				onSuccess();
			});
		}

		/// <summary>
		/// Null or empty ids count as not open, which also keeps null keys away from the dictionary
		/// lookups that rely on this check.
		/// </summary>
		public bool IsRequestOpen (string requestId) => !string.IsNullOrEmpty(requestId) && openRequests.ContainsKey(requestId);
		/// <summary>
		/// Null when the request is not tracked, which tells it apart from an open request with
		/// zero answers.
		/// </summary>
		public int? GetFulfillmentCount (string requestId) =>
			IsRequestOpen(requestId) ? (int?)openRequests[requestId].Fulfilled.Count : null;

		public bool PlayerHasFulfilled (string requestId, string userId) => 
			IsRequestOpen(requestId) && openRequests[requestId].Fulfilled.Contains(userId);
		/// <summary>
		/// Scans only the requests still tracked, so completed or cleared ones no longer count.
		/// </summary>
		public bool PlayerHasOpenRequest (string userId) =>
			openRequests.Values.Any(r => r.User == userId);
	
		/// <summary>
		/// Each returned item calls either OnResult or OnNonResult on an accumulator built with
		/// onRecieved and items.Count, so every item reports back exactly once.
		/// </summary>
		public void CollectItems (Action<IEnumerable<string>> onRecieved, Action<string> onError)
		{
			if (!chatManager.IsConnected)
			{
				onError("Not connected to a clan.");
				return;
			}

			gifting.GetItems(clanManager.currentClan.id, (success, items) =>
			{
				if (success)
				{
					var accumulator = new AsyncAccumulator<string>(
						onRecieved,
						items.Count
					);
					items.ForEach(item => TryCollectItem(item.Key, (IDictionary<string, object>)item.Value, accumulator));
				}
				else
				{
					onError("Not able to retrieve items.");
				}
			});
		}

		#endregion

		#region Private Logic

		/// <summary>
		/// First replaces the local responder set with the server's fulfillment keys. Only items
		/// whose oid is the current user and that are not yet accepted get accepted; every other
		/// path reports a non-result so the accumulator still counts it.
		/// </summary>
		private void TryCollectItem (string requestId, IDictionary<string, object> item, AsyncAccumulator<string> accumulator)
		{
			SyncFulfillment(requestId, Data.Get<IDictionary<string, object>>(item, "fulfillment").Keys);
			if (Data.Get<string>(item, "oid") == clanManager.userId && !Data.Get<bool>(item, "accepted"))
			{
				gifting.Accept(clanManager.currentClan.id, requestId, (success, items) =>
				{
					if (success)
					{
						accumulator.OnResult(Data.Get<string>(item, "type"));
					}
					else
					{
						accumulator.OnNonResult();
					}
				});
			}
			else
			{
				accumulator.OnNonResult();
			}
		}

		/// <summary>
		/// Passes nulls because the disconnect handler ignores its arguments; the clan id to join
		/// comes from the event data.
		/// </summary>
		private void OnConnectClan (object sender, ClanManagerEventArgs args)
		{
			// Clear previous chat in case we didn't get a disconnect event.
			OnChatDisconnected(null, null);
			chatManager.Connect(Data.Get<Clan>(args.data, "clan").id);
		}

		private void OnDisconnectClan (object sender, ClanManagerEventArgs args)
		{
			chatManager.Disconnect();
		}
		
		/// <summary>
		/// Requests in a batch are opened before its fulfillments are applied, so a fulfillment
		/// arriving in the same batch as its request is still counted. Listeners are notified last,
		/// after the request state is updated.
		/// </summary>
		private void OnChatReceived (object sender, ChatEventArgs args)
		{
			currentMessages.AddRange(args.Messages);
			var requests = args.Messages.Where((msg) => msg.Tag == ChatMessageType.REQUEST);
			foreach(var req in requests)
			{
				// Only logs; a null request id is then ignored by AddRequest.
				ValidateGiftRequest(req);
				AddRequest(req.Request, req.Source);
			}
			var fulfillments = args.Messages.Where((msg) => msg.Tag == ChatMessageType.FULFILLMENT);
			foreach(var fl in fulfillments)
			{
				MarkFulfilled(fl.Request, fl.Source, fl.Timestamp);
			}
			MessagesUpdated?.Invoke(args.Messages);
		}

		private void OnChatDisconnected (object sender, System.EventArgs args)
		{
			currentMessages.Clear();
			openRequests.Clear();
		}

		private void OnChatError (object sender, ChatEventArgs args)
		{
			ClanDebug.LogError(args.Error);
		}

		/// <summary>
		/// Duplicate, null or empty ids are ignored, so the first requester recorded for an id is
		/// kept.
		/// </summary>
		private void AddRequest(string reqId, string userId)
		{
			if (!IsRequestOpen(reqId) && !string.IsNullOrEmpty(reqId))
			{
				openRequests.Add(reqId, new OpenRequest(reqId, userId));
			}
		}

		/// <summary>
		/// timeStamp defaults to 0 for locally confirmed fulfillments, so receive analytics fire
		/// only for chat messages newer than the stored timestamp: with 100 stored, a message at
		/// 150 dispatches and stores 150, while a replayed 120 does not.
		/// </summary>
		private void MarkFulfilled (string reqId, string senderId, long timeStamp = 0L)
		{
            //analytic event when green icon is received
			if (IsRequestOpen(reqId) && !openRequests[reqId].Fulfilled.Contains(senderId))
			{
				if(openRequests[reqId].User == clanManager.userId && ServiceLocator.UserState.LastChatAnalyticTimestamp < timeStamp)
				{
					ServiceLocator.EventService.Dispatch<SocialReceiveGiftEvent>(gameEvent =>
					{
						gameEvent.GiftId = "help_club_life";
						gameEvent.SenderId = senderId;
						gameEvent.Currency = "request_lift";
						gameEvent.Amount = 5;
						gameEvent.RequestId = reqId;
						gameEvent.RecipientId = clanManager.userId;
						gameEvent.TeamId = clanManager.currentClan.id;
					});
					ServiceLocator.UserState.LastChatAnalyticTimestamp = timeStamp;
				}

				// Every new responder to the current user's own request triggers an inbox refresh,
				// regardless of the timestamp check.
				if (openRequests[reqId].User == clanManager.userId)
				{
					ServiceLocator.EventService.Dispatch<UpdateInboxEvent>(evt => { });
				}

				// Added after the events so the request is removed as soon as the fifth distinct
				// responder is recorded.
				openRequests[reqId].Fulfilled.Add(senderId);
				if (openRequests[reqId].Complete)
				{
					openRequests.Remove(reqId);
				}
			}
		}

		/// <summary>
		/// Replaces rather than merges the responder set, and ignores untracked ids; it does not
		/// remove a request that becomes complete this way.
		/// </summary>
		private void SyncFulfillment(string reqId, IEnumerable<string> users)
		{
			if (IsRequestOpen(reqId))
			{
				var req = openRequests[reqId];
				req.Fulfilled.Clear();
				foreach (var user in users)
				{
					req.Fulfilled.Add(user);
				}
			}
		}

		private void ValidateGiftRequest(gs.chat.ChatMessage message)
		{
			if(message.Request == null)
			{
				if (message.Tag == gs.chat.ChatMessageType.REQUEST)
				{
					ClanDebug.LogError($"Null Gift Request from {message.Source} at {message.Timestamp}");
				}
				else 
				{
					ClanDebug.LogError($"Message improperly identified as gift request: {message.Body}");
				}
			}
		}

		#endregion
    }
}
