/*
 * Checks level goals each time the board flow has been finished for a while. It sets the WinGame
 * flag on the game-state context the first time all goals are met. That flag is what
 * CalculateScoreSystem and the other win systems react to.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Ingame;

public sealed class CheckWinGameSystem : ReactiveSystem<GameStateEntity>
    {
        private readonly GameContext gameContext;
        private readonly GameStateContext stateContext;
        private readonly IGroup<GameEntity> goals;

        public CheckWinGameSystem(Contexts contexts) : base(contexts.gameState)
        {
            gameContext = contexts.game;
            stateContext = contexts.gameState;
            goals = gameContext.GetGroup(GameMatcher.Goal);
        }

        protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
        {
            return context.CreateCollector(GameStateMatcher.FlowFinishedForAWhile);
        }

        protected override bool Filter(GameStateEntity entity)
        {
            return true;
        }

        protected override void Execute(List<GameStateEntity> entities)
        {
            // After a win the goals are not checked again, so WinGame is set only once per level.
            if (stateContext.isWinGame)
                return;

            // All goal entities are handed over together; GoalsChecker decides whether the set
            // counts as met.
            bool win = GoalsChecker.AreGoalsMet(goals.GetEntities());

            if (win) {
                stateContext.isWinGame = true;
            }
        }
    }
