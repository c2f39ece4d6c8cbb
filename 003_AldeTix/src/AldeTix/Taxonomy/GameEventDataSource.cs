/*
 * Maps game events and live user state to shared analytics keys. Most providers return one
 * property of the event interface they take, so any event implementing that interface yields the
 * value. Level, round, room and chapter instead read ServiceLocator user state, and round and room
 * also check the active scene through InMap, reporting round 0 and room "0" on the map. The three
 * public properties hold the level, round and room logic that their providers return.
 */
using System;

using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Data;
using VelvoVik.Core.Service.Analytics.Events;
using VelvoVik.Core.Service.Store;
using UnityEngine.SceneManagement;

namespace Aldetix.Taxonomy
{
	public class GameEventDataSource : AnalyticsDataSource, IPurchaseDataSource
	{
		private const string ITEM_QUANTITY = "item_qty";
		private const string ITEM_BALANCE = "item_bal";
		private const string LEVEL_CODE = "level_cd";
		private const string ROOM_ID = "room_id";
		private const string ROUND_ID = "round_id";
		private const string ROOM_VER = "room_ver";
		private const string INGAME_BOOSTERS = "ingame";
		private const string PREGAME_BOOSTERS = "pregame";
		private const string POSTGAME_BOOSTERS = "postgame";
		private const string STARS_WON = "stars_won";
		private const string SCORE = "score";
		private const string ROUND_TIME = "round_tm";
		private const string RESULT_TYPE = "result_type";
		private const string CHAPTER = "chapter";
		private const string QUEST_ID = "quest_id";
		private const string POPUP_CD = "popup_cd";
		private const string CLICK_CD = "click_cd";
		private const string TIMESPAN = "timespan";
		private const string ITEM_ID = "item_id";
		private const string EVENT_ID = "event_id";
		private const string SUB_EVENT_ID = "sub_event_id";
		private const string SRC = "src";

		private const string ROOM_VERSION = "1.0.0";

		public object LevelCD
		{
			get { return AldeTix.Core.Service.State.ServiceLocator.UserState.CurrentLevel; }
		}

		public object RoundID
		{
			get
			{
				// On the map scene a boxed long zero is reported without touching the level table.
				if (this.InMap())
				{
					return 0L;
				}
				// Otherwise the attempts count of the current level's entry; the lookup assumes
				// Levels holds an entry for CurrentLevel.
				return AldeTix.Core.Service.State.ServiceLocator.UserState.Levels[AldeTix.Core.Service.State.ServiceLocator.UserState.CurrentLevel].attempts;
			}
		}

		public object RoomID
		{
			get
			{
				// Stays "0" on the map scene and for users whose coins report HasInitialCoins as
				// false.
				string roomID = "0";
				if (!this.InMap() && AldeTix.Core.Service.State.ServiceLocator.UserState.Currencies.Coins.HasInitialCoins)
				{
					roomID = AldeTix.Core.Service.State.ServiceLocator.UserState.CurrentLevel.ToString();
					// When the state context has an EOC game-play type the level is prefixed, e.g.
					// level 12 becomes "eoc_12"; hasGamePlayType is checked first so gamePlayType
					// is read only when set.
					if (Contexts.sharedInstance.state.hasGamePlayType && Contexts.sharedInstance.state.gamePlayType.Type == GamePlayType.EOC)
					{
						roomID = string.Format("eoc_{0}", roomID);
					}
				}
				return roomID;
			}
		}

		[DataProvider(LEVEL_CODE)]
		private object GetLevelCode(IGameEvent e)
		{
			return LevelCD;
		}

		[DataProvider(ROOM_ID)]
		private object GetRoomID(IGameEvent e)
		{
			return RoomID;
		}

		[DataProvider(ROUND_ID)]
		private object GetRoundID(IGameEvent e)
		{
			return RoundID;
		}

		[DataProvider(ITEM_QUANTITY)]
		private object ItemQuantity(IItemQuantityEvent e)
		{
			return e.ItemQuantity;
		}

		[DataProvider(ITEM_BALANCE)]
		private object ItemBalance(IItemBalanceEvent e)
		{
			object val = null;
			// Negative balances mean unset: the events' Reset methods store -1, which becomes null
			// here, while 0 and above are reported as is.
			if (e.ItemBalance >= 0)
				val = e.ItemBalance;
			return val;
		}

		[DataProvider(ROOM_VER)]
		private object RoundVersion(IGameEvent e)
		{
			return ROOM_VERSION;
		}

		[DataProvider(INGAME_BOOSTERS)]
		private object InGameBoosters(IIngameBoostersEvent e)
		{
			return e.IngameBoosters;
		}

		[DataProvider(PREGAME_BOOSTERS)]
		private object PreGameBoosters(IPregameBoostersEvent e)
		{
			return e.PregameBoosters;
		}

		[DataProvider(POSTGAME_BOOSTERS)]
		private object PostGameBoosters(IPostgameBoostersEvent e)
		{
			return e.PostgameBoosters;
		}

		[DataProvider(SCORE)]
		private object Score(IScoreEvent e)
		{
			return e.Score;
		}

		[DataProvider(ROUND_TIME)]
		private object RoundTime(IRoundTimeEvent e)
		{
			return e.RoundTime;
		}

		[DataProvider(STARS_WON)]
		private object StarsWon(IStarsWonEvent e)
		{
			return e.StarsWon;
		}

		[DataProvider(RESULT_TYPE)]
		private object StarsWon(IResultTypeEvent e)
		{
			return e.Result;
		}

		[DataProvider(QUEST_ID)]
		private object GetQuestID(IQuestEvent e)
		{
			return e.questID;
		}

		[DataProvider(CHAPTER)]
		private object GetChapter(IGameEvent e)
		{
			return AldeTix.Core.Service.State.ServiceLocator.UserState.ChapterNumber;
		}

		[DataProvider(POPUP_CD)]
		private object GetPopupCode(IPopupEvent e)
		{
			return e.popup_cd;
		}

		[DataProvider(CLICK_CD)]
		private object GetPopupCode(IPopupClickEvent e)
		{
			return e.click_cd;
		}

		[DataProvider(TIMESPAN)]
		private double GetTimeSpan(TimeSpanEvent e)
		{
			return e.TimeSpan;
		}

		[DataProvider(ITEM_ID)]
		private string GetItemID(IItemIDEvent e)
		{
			return e.ItemID;
		}

		private bool InMap()
		{
			// Exact, case-sensitive comparison with the active scene's name; any other name counts
			// as not on the map.
			return SceneManager.GetActiveScene().name == "MapScene";
		}

		[DataProvider(EVENT_ID)]
		private object GetEventId(IEventId e)
		{
			return e.EventId;
		}

		[DataProvider(SUB_EVENT_ID)]
		private object GetSubEventId(ISubEventId e)
		{
			return e.SubEventId;
		}

		[DataProvider(SRC)]
		private object GetSubEventId(ISrcEvent e)
		{
			return e.Src;
		}
	}
}
