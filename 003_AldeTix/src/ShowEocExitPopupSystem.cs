using System.Collections.Generic;
using AldeTix.Ingame.UI;
using Entitas;

namespace AldeTix.Ingame
{
    /// <summary>
    /// Handles a request to leave the level (ending it from the pause dialog, or declining to buy
    /// more moves). In an end-of-content game the player is first asked through
    /// EocAreYouSureDialog, which can resume or quit; otherwise the level is lost at once.
    /// </summary>
    public sealed class ShowEocExitPopupSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameStateContext gameStateContext;

        public ShowEocExitPopupSystem(Contexts contexts) : base(contexts.game)
        {
            gameStateContext = contexts.gameState;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.ShowEocExit.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isShowEocExit;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isDestroyed = true;
            }

            // Several requests in one frame open one popup.
            if (EndOfContentHelper.IsEOCActive())
            {
                Singleton<UIManager>.Instance.OpenDialog<EocAreYouSureDialog>(true);
            }
            else
            {
                gameStateContext.isLoseGame = true;
            }
        }
    }
}
