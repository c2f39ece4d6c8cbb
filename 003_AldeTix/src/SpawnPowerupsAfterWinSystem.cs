/*
 * Turns the moves left at a win into bonus powerups. When StartCompleteBonus is added, it stores
 * the remaining turn count and picks that many random standard tokens. On staggered delays it
 * flies a comet to each token, spends one turn, and later swaps the token for a line-killer
 * booster. A final delayed step flags AfterBonusPowerupsSpawned. Every delayed step first checks
 * the WinWithoutBonusPowerups group, so adding that flag mid-sequence stops the remaining steps.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;

public class SpawnPowerupsAfterWinSystem : ReactiveSystem<GameEntity>
{
	private readonly GameContext gameContext;
    private const float DELAY_BETWEEN_SPAWNING_POWERUPS = 0.2f;
    private const float DELAY_BEFORE_LAUNCHING_POWERUPS = 1;
    private IGroup<GameStateEntity> winWithoutPowerupGroup;
    /// <summary>
    /// Offset for the next scheduled comet, kept across calls; starts at 0.5 and grows by 0.2 per
    /// token.
    /// </summary>
    private float currentDelayBetweenSpawning = 0.5f;

	public SpawnPowerupsAfterWinSystem(Contexts context) : base(context.game)
	{
		gameContext = context.game;
        winWithoutPowerupGroup = context.gameState.GetGroup(GameStateMatcher.WinWithoutBonusPowerups);
    }

	protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
	{
		return context.CreateCollector(GameMatcher.StartCompleteBonus.Added());
    }

	protected override bool Filter(GameEntity entity)
	{
		return true;
	}

    protected override void Execute(List<GameEntity> entities)
    {
        AudioController.PlaySound(false,"SFX_Move_To_Powerup_Start");

        // The moves left on the board become the number of powerups requested. They are recorded
        // as MovesLeftAfterWin before the countdown below lowers the turn limit.
        int possiblePowerCount = gameContext.gameBoardEntity.turnLimit.Value;
        gameContext.gameBoardEntity.AddMovesLeftAfterWin(possiblePowerCount);
        var milestoneService = ServiceRegistry.Get<AldeTix.Services.LevelCompleteService>();
        float durationOfCometFromHudFlight = milestoneService.GetSO().DurationOfCometFromHudFlight;

        var randomStandardTokens = gameContext.GetRandomStandardTokens(possiblePowerCount);
        foreach (GameEntity tokenToReplace in randomStandardTokens)
		{
			GameEntity comet = gameContext.CreateEntity();
            // Example: with 3 turns left and 3 tokens returned, comets start at 0.5, 0.7 and 0.9.
            // Each powerup appears one comet-flight duration after its own comet.
            comet.AddDelayedAction(currentDelayBetweenSpawning, comet, delegate (GameEntity ent)
            {
                if (ShouldSkipPowerupAction())
                {
                    return;
                }

                CreateFlyingComet(tokenToReplace.position.Pos);

                GameEntity powerup = gameContext.CreateEntity();
                powerup.AddDelayedAction(durationOfCometFromHudFlight, powerup, delegate (GameEntity entity)
                {
                    if (ShouldSkipPowerupAction())
                    {
                        return;
                    }

                    CreatePowerup(tokenToReplace);
                });


                // The turn limit drops by one as each comet launches, not when its powerup
                // appears; skipped steps leave it unchanged.
                gameContext.gameBoardEntity.ReplaceTurnLimit(
                    gameContext.gameBoardEntity.turnLimit.Value - 1);
            });

            currentDelayBetweenSpawning += DELAY_BETWEEN_SPAWNING_POWERUPS;
        }

        // Keys on the requested count, not on the number of tokens actually returned. In the
        // example above, the end step fires at 1.1 + 1 = 2.1.
        if (possiblePowerCount > 0)
        {
            // Add a little more time at the end before we continue onto the next process
            currentDelayBetweenSpawning += 1;
        }

		GameEntity spawnPowerupsEnded = gameContext.CreateEntity();
		spawnPowerupsEnded.AddDelayedAction(currentDelayBetweenSpawning, spawnPowerupsEnded, delegate(GameEntity entity)
            {
                if(ShouldSkipPowerupAction())
                {
                    return;
                }
                    // Only set when no skip flag exists at that moment, so a skipped sequence
                    // never reports completion.
                    entity.isAfterBonusPowerupsSpawned = true;
                }
			);
    }

    private void CreateFlyingComet(IntVector2 targetPosition)
    {
        gameContext.CreateCometFromHudMoveToPowerupCreationPosition(targetPosition);
    }

    private bool ShouldSkipPowerupAction()
    {
        return winWithoutPowerupGroup.count > 0;
    }
	
	/// <summary>
	/// Locks the token out of movement and interaction before the shrink tween starts. Only after
	/// its scale reaches 0 is it marked destroyed and a booster-flagged line-killer created at its
	/// position.
	/// </summary>
	private void CreatePowerup(GameEntity tokenToReplace)
    {
        AudioController.PlaySound(false,"SFX_Move_To_Powerup_Highlight");
        tokenToReplace.isMovable = false;
        tokenToReplace.isInteractive = false;
        tokenToReplace.isReplacedByBooster = true;
        tokenToReplace.viewLink.ViewLinkGameObject.gameObject.transform
            .DOScale(0f, SettingsService.PowerupsSettings.TokenRepacedByBoosterDisappearDuration)
            .OnComplete(() =>
            {
                tokenToReplace.isDestroyed = true;
                var newPowerup = gameContext.CreateLineKillerPowerup(tokenToReplace.position.Pos);
                newPowerup.isBooster = true;
            });
    }
}
