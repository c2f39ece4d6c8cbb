/*
 * Turns board and round events into clan task progress. When clans are enabled, the constructor
 * subscribes handlers for matches, powerups, combos, obstacles, coins and round start and end.
 * Each handler maps its event to a task type name and passes the count to Store. While
 * HoldResultsUntilEOL is on, which is the default, Store sums counts per type. SendStored flushes
 * those sums at round end, or when the option is switched off. With the option off, counts go
 * straight to ClansTasksService.AddProgress.
 */
using System.Collections.Generic;

using VelvoVik.Core.Service;
using VelvoVik.Core.Model.Data;

using AldeTix.Core.Service.State;
using AldeTix.Core.Service.Config;
using AldeTix.Services;
using AldeTix.Taxonomy;

namespace AldeTix.Services
{
  //Handles Clans Tasks
  public class TaskCollector : BaseService
  {
    bool storeResults = true;

    /// <summary>
    /// Indexed by the token color index in ColorCounts, in token prefab order, so valid indices are
    /// 0 to 5.
    /// </summary>
    static readonly string[] tokenColorMap = new string[] { "purple_blocks", "yellow_blocks", "green_blocks", "blue_blocks", "red_blocks", "orange_blocks" };
    /// <summary>
    /// Every single powerup has its own task type, but all two-powerup combos share combo_powerups.
    /// Any PowerupID an event carries must be a key here.
    /// </summary>
    static readonly Dictionary<string, string> powerupMap = new Dictionary<string, string>() {
      //singles
      {"line","line_powerups"},
      {"bomb","bomb_powerups"},
      {"rainbow","rainbow_powerups"},
      //combos
      {"line_line","combo_powerups"},
      {"line_bomb","combo_powerups"},
      {"line_rainbow","combo_powerups"},
      {"bomb_bomb","combo_powerups"},
      {"bomb_rainbow","combo_powerups"},
      {"rainbow_rainbow","combo_powerups"}
    };

    static readonly Dictionary<Target, string> obstacleMap = new Dictionary<Target, string>() {
      {Target.MUG,"mugs" },
      {Target.BOXES,"boxes" },
      {Target.INGREDIENT,"small_droppers" },
      {Target.BIG_INGREDIENT,"large_droppers" },
      {Target.BERRY_BASKET,"grapes" },
      {Target.BUBBLE,"bubbles" },
      {Target.GAS_STOVE,"strawberries" }
    };

    ClansTasksService tasksService;
    private Dictionary<string, int> stored;

    private ClansTasksService TasksService
    {
      // Resolved from ServiceRegistry on first use and cached after that.
      get { return tasksService = tasksService ?? ServiceRegistry.Get<ClansTasksService>(); }
    }

    [Zenject.Inject]
    public TaskCollector(IEventService eventService)
    {
      stored = new Dictionary<string, int>();
      IConfigService config = ServiceLocator.Config;
      ClansConfig clansConfig = config.Get<ClansConfig>();

      // With clans off, no handlers are attached, so this collector never records anything.
      if (clansConfig.enableClans)
      {
        eventService.AddEventHandler<TokenCollapseEvent>(TrackMatch);
        eventService.AddEventHandler<Taxonomy.Tasks.BoardMiniPowerupEvent>(TrackPowerup);
        eventService.AddEventHandler<BoardPowerupEvent>(TrackCombo);
        eventService.AddEventHandler<Taxonomy.Tasks.BoardObstacleEvent>(TrackObstacle);
        eventService.AddEventHandler<Aldetix.Taxonomy.GameBonusEvent>(TrackCoins);
        eventService.AddEventHandler<Aldetix.Taxonomy.GameRoundStartEvent>(StartLevel);
        eventService.AddEventHandler<Aldetix.Taxonomy.GameRoundEndEvent>(EndLevel);
      }
    }

    public bool HoldResultsUntilEOL
    {
      get { return storeResults; }
      set
      {
        // Switching holding off flushes everything accumulated so far.
        storeResults = value;
        if (!storeResults)
        {
          SendStored();
        }
      }
    }

    private void TrackMatch(TokenCollapseEvent gameEvent)
    {

      //color indices follow the token prefabs order:
      // purple_blocks, yellow_blocks, green_blocks, blue_blocks, red_blocks, orange_blocks

      foreach (Tuple<int, int> item in gameEvent.ColorCounts)
      {
        // Each color count adds to both the blocks total and that color's total. For example, the
        // pair (2, 5) adds 5 to blocks and 5 to green_blocks.
        Store("blocks", item.Item2);
        Store(tokenColorMap[item.Item1], item.Item2);
      }

    }

    private void TrackPowerup(Taxonomy.Tasks.BoardMiniPowerupEvent gameEvent)
    {
      // Mini powerups count only between round start and round end. Combos count at any time.
      if (inLevel)
      {
        Store("powerups", 1);
        Store(powerupMap[gameEvent.PowerupID], 1);
      }
    }

    private void TrackCombo(BoardPowerupEvent gameEvent)
    {

      Store("powerups", 1);
      Store(powerupMap[gameEvent.PowerupID], 1);

    }

    private void TrackObstacle(Taxonomy.Tasks.BoardObstacleEvent gameEvent)
    {
      Store(obstacleMap[gameEvent.ObstacleType], gameEvent.Amount);
    }

    /// <summary>
    /// Adds coins to tasks count when not awarded from tasks. Don't track if during level, results will be tracked at the end of the level when both gold stars and coins are granted.
    /// </summary>
    /// <param name="gameEvent"></param>
    private void TrackCoins(Aldetix.Taxonomy.GameBonusEvent gameEvent)
    {
      // Coins granted as task rewards are skipped, so task rewards don't add to coin tasks.
      if (gameEvent.BundleID == "task_reward") return;

      // During a round, coins go through Store. Outside a round, they go straight to progress
      // whatever the hold setting is.
      if (inLevel)
        Store("coins", (int)gameEvent.Amount);
      else
        Earned("coins", (int)gameEvent.Amount);
    }

    bool inLevel;

    void StartLevel(Aldetix.Taxonomy.GameRoundStartEvent gameEvent) { inLevel = true; }

    void EndLevel(Aldetix.Taxonomy.GameRoundEndEvent gameEvent)
    {
      inLevel = false;
      // Only a win adds a level, but the flush runs after wins and losses alike.
      if (gameEvent.Result == "Win")
        Store("levels", 1);

      SendStored();
    }

    //just give out the result because not in a level and the option is off
    void Earned(string type, int amount)
    {
      // Amounts of zero or less are dropped.
      if (amount > 0)
      {
        TasksService.AddProgress(type, amount);
      }
    }

    //add results to bundle to send on the next EndLevel if tasks are pending
    void Store(string type, int amount)
    {
      if (storeResults)
      {
        int value = 0;
        stored.TryGetValue(type, out value);
        stored[type] = value + amount;
      }
      else
      {
        Earned(type, amount);
      }
    }
    //Ensures tasks are in progress, then send out all collected results
    void SendStored()
    {
      // If the current task needs updating, the flush is deferred: SendStored is passed as the
      // callback to retry, and stored counts stay until then.
      if (TasksService.UpdateRequired)
      {
        TasksService.UpdateCurrentTask(SendStored);
        return;
      }

      foreach (KeyValuePair<string, int> item in stored)
      {
        Earned(item.Key, item.Value);
      }
      stored.Clear();
    }
  }
}
