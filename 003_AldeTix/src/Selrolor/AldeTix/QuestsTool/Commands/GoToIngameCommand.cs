/*
 * Switches from the quest flow into the level-based game scene. Start sets the level data and the
 * LevelBased gameplay type first, then asks the scene transition service to load the Ingame scene
 * by name. The command is done immediately, and FastForward does nothing.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands {

        using global::AldeTix.Services;
        using global::AldeTix.Core.Service.State;
        using global::AldeTix.Scripts.Quests;

        public class GoToIngameCommand : Command
        {
            public GoToIngameCommand()
            {
            }

            public override void Start()
            {
                LevelSetupHelper.SetLevelSO();
                LevelSetupHelper.SetGamePlayType(GamePlayType.LevelBased);

                ServiceRegistry.Get<SceneTransitionService>().StartLoading(SRScenes.Ingame.name);
            }

            public override void Update()
            {
            }

            public override bool IsDone
            {
                get { return true; }
            }

            public override void FastForward()
            {
            }
        }

}
