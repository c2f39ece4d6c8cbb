/*
 * Rebuilds the game's registries. Execute clears the model and service registries. It then has
 * each config entry, in list order, set up its signal, configuration, model and service bindings.
 * Last, it binds two services directly.
 */
using System.Collections.Generic;
using AldeTix.Core.Service;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Facebook;
using AldeTix.Scripts;
using AldeTix.Scripts.EndOfContent;
using AldeTix.Scripts.Quests;

namespace AldeTix.Services
{
  public class DependencyResolver
  {
    private List<GameConfigEntry> configEntries;


    public DependencyResolver()
    {
      // List order is binding order: each entry runs all four of its setup steps before the next
      // entry starts.
      configEntries = new List<GameConfigEntry>
            {
              new BoostersConfigEntry(),
              new TokenConfigEntry(),
              new BoostersMoodConfigEntry(),
              new BackgroundPlacerConfigEntry(),
              new TouchArrowConfigEntry(),
              new CharacterActionConfigEntry(),
              new HUDConfigEntry(),
              new AspectRatioConfigEntry(),
              new LevelCompleteConfigEntry(),
              new HandTutorialConfigEntry(),
              new ReceivedLivesConfigEntry(),
              new MapObjectGameConfig(),
              new OverlayMessageDisplayConfigEntry(),
              new MapKeyPositionsConfigEntry(),
              new QuestsConfigEntry(),
              new DailyRewardConfigEntry(),
              new RateUsGameConfig(),
              new CollectingGoalConfigEntry(),
              new BoostersDataConfigEntry(),
              new PowerupsDataConfigEntry(),
              new ContinueGameConfigEntry(),
              new BoosterAnimationGameConfig(),
              new LeaderboardDataConfig(),
              new ClansConfigEntry(),
              new ChapterFinishedEventDispatcherConfigEntry(),
              new ChapterStartEventDispatcherConfigEntry(),
              new EditmodeConfigEntry(),
              new StoreIconConfigEntry(),
              new AreaUnlockEventDispatcherConfigEntry(),
            };
    }

    public void Execute()
    {
      // Clearing first means a second Execute starts from empty registries.
      ModelRegistry.Clear();
      ServiceRegistry.Clear();

      foreach (GameConfigEntry configEntry in configEntries)
      {
        configEntry.SetupSignalCommandBindings();

        configEntry.SetupConfigurationServiceBindings();

        configEntry.SetupModelBindings();

        configEntry.SetupServicesBindings();
      }

      // These two services are bound only after every config entry has run.
      ServiceRegistry.Bind<SceneTransitionService>(new SceneTransitionService());

      ServiceRegistry.Bind<AwardInitialPowerupsAndBoostersService>(new AwardInitialPowerupsAndBoostersService());
    }
  }
}
