/*
 * Read-only view over one inbox message dictionary; every property reads its field from that
 * dictionary on each access, except the cached local time.
 */
using gs.data;
using AldeTix.Map.UI;
using System.Linq;
using System;
using System.Collections.Generic;

namespace AldeTix.Services
{
	using Data = gs.data.Data;

	public class ClansInboxMessage
	{
		public class Reward
		{
			private IDictionary<string, object> data;
			/// <summary>
			/// Casts the raw reward object to a dictionary; the amount is read as a long and
			/// narrowed to int.
			/// </summary>
			internal Reward (object data) => this.data = (IDictionary<string, object>)data;
			public string Item => Data.Get<string>(data, "type");
			public int Amount => (int)Data.Get<long>(data, "amount");
		}

		public ClansInboxMessage (object data)
		{
			this.data = (IDictionary<string, object>)data;
		}
		
		private IDictionary<string, object> data;
		public string Id => Data.Get<string>(data, "id");
		public long TimeStamp => Data.Get<long>(data, "timestamp");
		/// <summary>
		/// Converts the timestamp on first use and caches it in timeStamp, so later reads reuse
		/// that result.
		/// </summary>
		public DateTime LocalTimeStamp => timeStamp ?? (timeStamp = ClansTimeUtils.TimestampToLocal(TimeStamp)).Value;

		private System.Nullable<DateTime> timeStamp;
		public string FromId => Data.Get<string>(data, "fromId");
		public string Subject => Data.Get<string>(data, "subject");

		public string MessageType => Data.Get<string>(data, "type");

		public bool IsReward => MessageType == "reward";
		public string RewardType => Data.Get<string>(data, "data.type");
		public IEnumerable<Reward> RewardItems => 
			Data.Get<IList<object>>(data, "data.rewards").Select(r => new Reward(r));

		/// <summary>
		/// Both the gift and adminGift message types count as gifts.
		/// </summary>
		public bool IsGift => MessageType == "gift" || MessageType == "adminGift";
		public string GiftType => Data.Get<string>(data, "data.subType");
		public int GiftQuantity => Data.Get<int>(data, "data.quantity");
	}
}
