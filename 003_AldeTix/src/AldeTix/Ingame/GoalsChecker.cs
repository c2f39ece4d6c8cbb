/*
 * Reports whether every goal entity's Amount has reached its Max, returning false at the first one
 * short; an empty array counts as all goals met.
 */
using UnityEngine;

namespace AldeTix.Ingame
{
    public static class GoalsChecker
    {
        /// <returns>returns true if all goals are met</returns>
        public static bool AreGoalsMet(GameEntity[] goalEntities)
        {
            foreach(var e in goalEntities)
            {
                if(e.goal.Max > e.goal.Amount)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
