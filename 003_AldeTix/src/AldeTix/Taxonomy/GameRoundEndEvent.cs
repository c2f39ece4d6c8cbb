/*
 * Carries a round's result, three booster counts, time, score and stars, each read by a matching
 * provider in GameEventDataSource. Reset zeroes every number and nulls the result.
 */
using VelvoVik.Core.Event;

namespace Aldetix.Taxonomy
{
	public class GameRoundEndEvent : IGameEvent, IIngameBoostersEvent, IPregameBoostersEvent, IPostgameBoostersEvent, IRoundTimeEvent, IResultTypeEvent, IScoreEvent, IStarsWonEvent
	{
		public string Result { get; set; }

		public int IngameBoosters { get; set; }

		public int PregameBoosters { get; set; }

		public int PostgameBoosters { get; set; }

		public int RoundTime { get; set; }

		public int Score { get; set; }

		public int StarsWon { get; set; }

		public void Reset ()
		{
			Result = null;
			IngameBoosters = 0;
			PregameBoosters = 0;
			PostgameBoosters = 0;
			RoundTime = 0;
			Score = 0;
			StarsWon = 0;
		}
	}
}
