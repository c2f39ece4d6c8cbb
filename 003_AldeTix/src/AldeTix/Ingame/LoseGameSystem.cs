/*
 * Reacts to the LoseGame flag in the game-state context. It clears the end-of-content win streak,
 * disables input, flags the level as lost and takes one life from GameData. With lives left it
 * swaps the top dialog for a failed-level dialog. With none left it flags the board for
 * destruction and starts a scene load. On that normal path, the triggering entities are destroyed
 * and the lose sound event is fired last.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;

namespace AldeTix.Ingame
{
    public sealed class LoseGameSystem : ReactiveSystem<GameStateEntity>
    {
        /// <summary>
        /// Static event hook, fired at the end of Execute with true and the single name OnLose.
        /// </summary>
        public static GenericAction<bool, string[]> OnLoseSequenceSoundToEmit;

        private readonly GameContext gameContext;
        private readonly GameStateContext stateContext;

        public LoseGameSystem(Contexts contexts) : base(contexts.gameState)
        {
            gameContext = contexts.game;
            stateContext = contexts.gameState;
        }

        protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
        {
            return context.CreateCollector(GameStateMatcher.LoseGame.Added());
        }

        protected override bool Filter(GameStateEntity entity)
        {
            return true;
        }

        protected override void Execute(List<GameStateEntity> entities)
        {
			// Runs before the life is taken, so an active end-of-content run loses its win streak
			// even when Execute returns early below.
			UpdateUserstateData();
			
            gameContext.isInputEnabled = false;
            stateContext.CreateEntity().isLevelLost = true;

            // Example: with 1 life, lives becomes 0 and is stored, then HasLifes marks all lives
            // lost and control goes to the board-destroy branch. If Lives was already 0 the result
            // is -1, which is logged and ends Execute before anything is stored.
            var lives = GameData.Lives - 1;
            if (lives < 0)
            {
                UnityEngine.Debug.LogError("Life should never be below 0");
                return;
            }

            GameData.Lives = lives;
            if (HasLifes())
            {
                // Both branches close the top dialog first; end-of-content mode then shows its own
                // pregame dialog instead of the regular failed dialog.
                if (EndOfContentHelper.IsEOCActive())
				{
					Singleton<UIManager>.Instance.CloseLastDialog(true);
					Singleton<UIManager>.Instance.OpenDialog<AldeTix.Map.UI.EocIngamePregameDialog>(true);
				}
				else
                {
                    Singleton<UIManager>.Instance.CloseLastDialog(true);
                    Singleton<UIManager>.Instance.OpenDialog<AldeTix.Ingame.UI.LevelFailedDialog>(true);
                }
            }
            else
            {
                stateContext.CreateEntity().isDestroyBoard = true;
                // Loads the map scene when the service locator is initialized and the ingame scene
                // otherwise.
                if (AldeTix.Core.Service.State.ServiceLocator.Initialized)
                {
                    ServiceRegistry.Get<AldeTix.Services.SceneTransitionService>().StartLoading(SRScenes.MapScene.name);
                }
                else
                {
                    ServiceRegistry.Get<AldeTix.Services.SceneTransitionService>().StartLoading(SRScenes.Ingame.name);
                }

            }

            foreach (var entity in entities)
            {
                entity.Destroy();
            }
			
			GenericEventHandlerHelper.Fire<bool, string[]>(OnLoseSequenceSoundToEmit, true, new string[] { "OnLose" });
        }

        /// <summary>
        /// Only ever sets the flag to true; nothing in this class clears it.
        /// </summary>
        private void CheckIfAllLivesWereLost()
        {
            if (GameData.Lives <= 0)
            {
                GameData.LostAllLives = true;
            }
        }

        private bool HasLifes()
        {
            CheckIfAllLivesWereLost();
            return !GameData.LostAllLives;
        }
		
		private static void UpdateUserstateData()
		{
			var state = Contexts.sharedInstance.state;
			if (state.isEOC && state.eOCEntity.isEOCActive)
				AldeTix.Core.Service.State.ServiceLocator.UserState.EndOfContent.WinStreak = 0;
		}
    }
}
