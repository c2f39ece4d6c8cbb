/*
 * Builds the feature that holds every game-state system, from game preparation through win, loss,
 * continue, reshuffle and end-of-content handling. Entitas runs a feature's children in the order
 * they were added, so the sequence below sets which system sees a change first within a frame.
 */
namespace AldeTix.Ingame
{
    public sealed class GameStateSystems : Feature
    {
        public GameStateSystems(Contexts contexts)
            : base("GameState Systems")
        {
            Add(new PrepareGameSystem(contexts));
            Add(new GameReadySystem(contexts));
            Add(new FlowFinishedSystem(contexts));
            Add(new FlowFinishedForAWhileSystem(contexts));
            Add(new LaunchRainbowsAfterWinSystem(contexts));
            // CheckWinGameSystem sets the WinGame flag, and CalculateScoreSystem, added right
            // after it, reacts to that flag. This order lets the score be computed in the same
            // frame the win is detected.
            Add(new CheckWinGameSystem(contexts));
            Add(new CalculateScoreSystem(contexts));
            Add(new WinGameSystem(contexts));
            Add(new DialogRequestSystem(contexts));
            Add(new DialogRequestProcessSystem(contexts));
            Add(new SpawnPowerupsAfterWinSystem(contexts));
            Add(new ActivatePowerupsAfterWinSystem(contexts));
            Add(new SkipMultiplierSystem(contexts));
            Add(new CloseLevelAfterWinSystem(contexts));
            Add(new SwitchGoalsToCoinsSystem(contexts));
            Add(new LoseGameSystem(contexts));
            Add(new CheatLoseGameSystem(contexts));
            Add(new ContinueGameSystem(contexts));
            Add(new ResetContinuesSystem(contexts));
            Add(new OutOfMovesSystem(contexts));
            Add(new ReshuffleSystem(contexts));
            Add(new EocUpdatePlayedLevelsSystem(contexts));
            Add(new ShowEocExitPopupSystem(contexts));
            Add(new GameLevelUpdateSystem(contexts));
        }

    }
}
