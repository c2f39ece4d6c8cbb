/*
 * Keeps a local cache of clan inbox messages and sends gift or notice messages to the current
 * user's own id, or deletes messages. The inbox and clanManager fields are set only once the
 * backend future supplies the client. Each successful send or delete triggers UpdateContents,
 * which merges overlapping refreshes into one List request. Unread state comes from comparing each
 * message's local timestamp with a viewed time kept in user state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using gs.data;
using gs.inbox;
using gs.clan;
using VelvoVik.Core.Utilities;
using DateTime = System.DateTime;
using VelvoVik.Core.Event;
using AldeTix.Map.UI;
using AldeTix.Services;
using AldeTix.Taxonomy;
using AldeTix.Core.Service.State;

namespace AldeTix.Services
{
	using Data = gs.data.Data;

	class ClansInboxService : BaseService
	{
		private Inbox inbox;
		private ClanManager clanManager;
		private List<ClansInboxMessage> messages;
		private bool updating = false;
		/// <summary>
		/// Holds the callbacks of every UpdateContents call made while a List request is in flight;
		/// they all run when that request returns.
		/// </summary>
		private List<Action> updateCallbacks;

		[Zenject.Inject]
		public ClansInboxService(Future<gs.Client> futureBackend)
		{
			this.messages = new List<ClansInboxMessage>();
			this.updateCallbacks = new List<Action>();
			
			futureBackend.WithValue(delegate(gs.Client backend)
			{
				this.inbox = backend.inbox;
				this.clanManager = backend.ClanManager;
			});
		}

		public bool HasMessages {
			get {
				return this.Messages.Any();
			}
		}

		public bool NewMessagesPending {
			get {
				// A message counts as new when its local timestamp is later than LastViewed, which
				// MarkInboxSeen moves to the current time.
				return this.Messages.Any(m => m.LocalTimeStamp > this.LastViewed);
			}
		}

		public IEnumerable<ClansInboxMessage> Messages {
			get {
				return this.messages;
			}
		}

		public int GiftMessageCount {
			get {
				return this.Messages.Count(m => m.IsReward && m.RewardType == "gift");
			}
		}

		public void UpdateContents(Action onComplete = null)
		{
			// The callback is queued before the updating check, so a caller arriving mid-request
			// is still notified when the pending request returns. Null callbacks are queued too
			// and skipped when the callbacks are invoked.
			this.updateCallbacks.Add(onComplete);
			if (this.updating)
			{
				return;
			}

			this.updating = true;
			this.inbox.List(delegate(List<object> messageList)
			{
				// A null list from the backend empties the cache instead of keeping the previous
				// messages.
				if (messageList == null)
				{
					this.messages = new List<ClansInboxMessage>();
				}
				else
				{
					this.messages = messageList.Select(m => new ClansInboxMessage(m)).ToList();
				}
				// Swapping in a new list before invoking means callbacks added during invocation
				// belong to the next batch.
				var callbacks = this.updateCallbacks;
				this.updateCallbacks = new List<Action>();
				// The flag clears before callbacks run, so an UpdateContents call from inside
				// a callback starts a new request and is notified when it returns.
				this.updating = false;
				callbacks.ForEach(x => x?.Invoke());
			});
		}



		public void AddGiftMessage(String item, int quantity, Action<bool> onResult = null)
		{
			this.inbox.Send(this.clanManager.userId, "gift", "You've been given a gift!", Data.Obj("subType", item, "quantity", quantity), delegate(bool result)
			{
				this.HandleChangeResult(result, onResult);
			});
		}

		public void AddNoticeMessage(String notice, Action<bool> onResult = null)
		{
			this.inbox.Send(this.clanManager.userId, "notice", notice, Data.Obj(), delegate(bool result)
			{
				this.HandleChangeResult(result, onResult);
			});
		}

		public void RemoveMessage(ClansInboxMessage message, Action<bool> onResult = null)
		{
			this.inbox.Del(message.Id, delegate(bool result)
			{
				this.HandleChangeResult(result, onResult);
			});
		}

		public void MarkInboxSeen()
		{
			this.LastViewed = DateTime.Now;
		}

		/// <summary>
		/// Stored in user state as a backend-style timestamp and converted to and from local time
		/// on each access.
		/// </summary>
		private DateTime LastViewed
		{
			get
			{
				return ClansTimeUtils.TimestampToLocal(ServiceLocator.UserState.InboxViewedTime);
			}
			set
			{
				ServiceLocator.UserState.InboxViewedTime = ClansTimeUtils.LocalToTimestamp(value);
			}
		}
		/// <summary>
		/// Success starts a refresh and failure logs an error. Either way onResult then gets the
		/// result without waiting for the refresh to finish.
		/// </summary>
		private void HandleChangeResult(bool result, Action<bool> onResult)
		{
			if (result)
			{
				this.UpdateContents();
			}
			else
			{
				UnityEngine.Debug.LogError("Inbox operation failed.");
			}
			onResult?.Invoke(result);
		}
	}

	public class UpdateInboxEvent : IGameEvent
	{
		public void Reset() { }
	}
}
