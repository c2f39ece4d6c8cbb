using System.Collections.Generic;
using Entitas;

namespace AldeTix.Ingame
{
    /// <summary>
    /// A tap anywhere while the win bonus plays (remaining moves turning into powerups that go off
    /// one by one) skips the rest of it: WinWithoutBonusPowerups cancels the pending comets,
    /// powerups and the end flag, and the level closes. The tap's general input is consumed here.
    /// </summary>
    public sealed class SkipMultiplierSystem : ReactiveSystem<InputEntity>
    {
        private readonly GameStateContext gameStateContext;
        private readonly IGroup<GameEntity> startCompleteBonusGroup;
        private readonly IGroup<GameEntity> finishCompleteBonusGroup;
        private readonly IGroup<GameStateEntity> winWithoutBonusPowerupsGroup;

        public SkipMultiplierSystem(Contexts contexts) : base(contexts.input)
        {
            gameStateContext = contexts.gameState;
            startCompleteBonusGroup = contexts.game.GetGroup(GameMatcher.StartCompleteBonus);
            finishCompleteBonusGroup = contexts.game.GetGroup(GameMatcher.FinishCompleteBonus);
            winWithoutBonusPowerupsGroup = contexts.gameState.GetGroup(GameStateMatcher.WinWithoutBonusPowerups);
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.GeneralInput.Added());
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.hasGeneralInput;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.Destroy();
            }

            // Only between the start and the end of the bonus, and only once.
            if (startCompleteBonusGroup.count > 0
                && finishCompleteBonusGroup.count == 0
                && winWithoutBonusPowerupsGroup.count == 0)
            {
                gameStateContext.CreateEntity().isWinWithoutBonusPowerups = true;
            }
        }
    }
}
