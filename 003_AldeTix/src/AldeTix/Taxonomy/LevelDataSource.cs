/*
 * Accumulates per-round board statistics for analytics and exposes them under combo, match and
 * goal keys. The constructor subscribes four handlers: powerup events count combos per powerup id,
 * and collapse events add token counts per color and sort large collapses into 5, 7 and 9 tiers.
 * Goal setup caches the goal list, and round start clears the counters. Providers read this state
 * whenever asked, so their values cover everything since the last round start.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Data;
using VelvoVik.Core.Service;
using AldeTix.Core.Service.State;
using Aldetix.Taxonomy;
using Zenject;

namespace AldeTix.Taxonomy
{
    public class LevelDataSource : AnalyticsDataSource
    {
        private const string COMBO = "combo";
        private const string MATCH = "matches";
        private const string MATCH_5 = "match_5";
        private const string MATCH_7 = "match_7";
        private const string MATCH_9 = "match_9";
        private const string GOAL_1 = "g1";
        private const string GOAL_2 = "g2";
        private const string GOAL_3 = "g3";
        private const string GOAL_4 = "g4";

        /// <summary>
        /// Both dictionaries live as long as this object and are cleared or zeroed in place by
        /// Reset, never replaced.
        /// </summary>
        private Dictionary<string, int> comboCounts = new Dictionary<string, int> ();
        private Dictionary<string, int> matchCounts = new Dictionary<string, int> ();
        /// <summary>
        /// Set only by CacheGoals and untouched by Reset, so it keeps the latest goal list until
        /// the next setup event.
        /// </summary>
        private List<GameEntity> goals;
        /// <summary>
        /// These count collapses, not tokens, falling in each size tier; TrackMatch does the
        /// sorting.
        /// </summary>
        private int fiveMatches;
        private int sevenMatches;
        private int nineMatches;

        [Inject]
        public LevelDataSource (IEventService eventService)
        {
            eventService.AddEventHandler<BoardPowerupEvent> (TrackCombo);
            eventService.AddEventHandler<TokenCollapseEvent> (TrackMatch);
            eventService.AddEventHandler<GoalsSetupEvent> (CacheGoals);
            eventService.AddEventHandler<Aldetix.Taxonomy.GameRoundStartEvent> (Reset);
        }

        [DataProvider(COMBO)]
        public object Combos (IGameEvent gameEvent)
        {
            // Hands out the live dictionary, so anyone holding it sees later increments and the
            // next Reset.
            return comboCounts;
        }

        [DataProvider(MATCH)]
        public object Match (IGameEvent gameEvent)
        {
            return matchCounts;
        }

        [DataProvider(MATCH_5)]
        public object Match5 (IGameEvent gameEvent)
        {
            return fiveMatches;
        }

        [DataProvider(MATCH_7)]
        public object Match7 (IGameEvent gameEvent)
        {
            return sevenMatches;
        }

        [DataProvider(MATCH_9)]
        public object Match9 (IGameEvent gameEvent)
        {
            return nineMatches;
        }

        [DataProvider(GOAL_1)]
        public object Goal1 (IGameEvent gameEvent)
        {
            return GetGoalProgress (0);
        }

        [DataProvider(GOAL_2)]
        public object Goal2 (IGameEvent gameEvent)
        {
            return GetGoalProgress (1);
        }

        [DataProvider(GOAL_3)]
        public object Goal3 (IGameEvent gameEvent)
        {
            return GetGoalProgress (2);
        }

        [DataProvider(GOAL_4)]
        public object Goal4 (IGameEvent gameEvent)
        {
            return GetGoalProgress (3);
        }

        private object GetGoalProgress (int goalIndex)
        {
            // Null before any goal setup and for slots past the goal count, e.g. a two-goal level
            // gives null for g3 and g4.
            if (goals != null && goalIndex < goals.Count)
            {
                var goal = goals[goalIndex].goal;
                // Float division capped at 1: 3 of 10 gives 0.3, 12 of 10 gives 1.
                return Mathf.Min ((float)goal.Amount / (float)goal.Max, 1);
            }
            return null;
        }

        private void Reset ()
        {
            comboCounts.Clear ();
            // Every known color is set to 0 rather than removed, so each color appears in the
            // match report even with no collapses; combos start empty and fill per powerup id.
            foreach (TokenColorId color in TokenColorIdHelper.Colors)
            {
                matchCounts[color.ToString ()] = 0;
            }
            fiveMatches = 0;
            sevenMatches = 0;
            nineMatches = 0;
        }

        private void CacheGoals (GoalsSetupEvent gameEvent)
        {
            goals = gameEvent.Goals;
        }

        private void TrackCombo (BoardPowerupEvent gameEvent)
        {
            var powerupID = gameEvent.PowerupID;
            if (!comboCounts.ContainsKey (powerupID))
            {
                // The first combo of an id inserts 0, and the increment below makes it 1.
                comboCounts[powerupID] = 0;
            }
            ++comboCounts[powerupID];
        }

        private void TrackMatch (TokenCollapseEvent gameEvent)
        {
            // Expects ColorCounts to be set; a null list makes the foreach throw.
            foreach (var color in gameEvent.ColorCounts)
            {
                var colorID = color.Item1;
                var count = color.Item2;

                // Item1 indexes TokenColorIdHelper.Colors; pairs outside that range are skipped
                // entirely, tier counts included.
                if ((colorID >= 0) && (colorID < TokenColorIdHelper.Colors.Length))
                {
                    string colorName = TokenColorIdHelper.Colors[colorID].ToString ();
                    // A color not yet present, as before the first Reset, is added with its count;
                    // otherwise the count accumulates.
                    if (!matchCounts.ContainsKey (colorName))
                    {
                        matchCounts.Add (colorName, count);
                    }
                    else
                    {
                        matchCounts[colorName] += count;
                    }

                    // Tiers are exclusive and checked from the top: 9 or more counts as nine, 7 or
                    // 8 as seven, 5 or 6 as five, and under 5 in none, e.g. a count of 8 bumps
                    // only sevenMatches.
                    if (count >= 9)
                    {
                        nineMatches++;
                    }
                    else if (count >= 7)
                    {
                        sevenMatches++;
                    }
                    else if (count >= 5)
                    {
                        fiveMatches++;
                    }
                }
            }
        }
    }
}
