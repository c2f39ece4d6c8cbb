using System;
using VelvoVik.Core.Model.Config.Roots;

namespace AldeTix.Core.Service.Config
{
    /// <summary>
    /// Stage points accumulate. With pointBase 10 and stages 5, 5, 5, a streak of 2 scores 20 and
    /// the capped streak of 3 scores 25.
    /// </summary>
    [Serializable]
    public class EOCConfig : AbstractConfigRoot
    {
        /// recency factor defines recency of the last n finished levels to be used in end of content levels evaluation
        public int recency;

        /// number of moves to be cut off from the level total moves
        public int movesCut;

        /// base point for EOC
        public int pointBase;

        /// point for first win streak, ie pointBase + pointWinStreakStage1
        public int pointWinStreakStage1;

        /// point for second win streak, ie pointBase + pointWinStreakStage1 + pointWinStreakStage2
        public int pointWinStreakStage2;

        /// point for third win streak (maximum), ie pointBase + pointWinStreakStage1 + pointWinStreakStage2 + pointWinStreakStage3
        public int pointWinStreakStage3;
    }
}
