/*
 * Handles the WinGame flag. It records the win and rewards, fires the win events and disables
 * input. After a delay from LevelCompleteService it adds StartCompleteBonus, which
 * LaunchRainbowsAfterWinSystem and SpawnPowerupsAfterWinSystem react to. In end-of-content mode it
 * also extends the win streak and adds streak-scaled points.
 */
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;
using System.Collections.Generic;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using UnityEngine;

public sealed class WinGameSystem : ReactiveSystem<GameStateEntity> {
	public static GenericAction OnWinAction;

	private readonly GameContext gameContext;
	/// <summary>
	/// Win-streak values matched in ApplyPoints; a streak above the third stage matches no case and
	/// gets no multiplier.
	/// </summary>
	public const int
		WINSTREAK_STAGE_FIRST = 1,
		WINSTREAK_STAGE_SECOND = 2,
		WINSTREAK_STAGE_THIRD = 3
	;

	public static event GenericAction<bool, string[]> OnWinSequenceSoundToEmit;

	public WinGameSystem(Contexts contexts) : base(contexts.gameState)
	{
		gameContext = contexts.game;
    }

	protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
	{
		return context.CreateCollector(GameStateMatcher.WinGame.Added());
	}

	protected override bool Filter(GameStateEntity entity) {
		return true;
	}

    protected override void Execute(List<GameStateEntity> entities)
    {
		// Rewards and end-of-content points are applied before the win events fire.
		UpdateUserstateData();

		GameData.LevelWon = true;
		GenericEventHandlerHelper.Fire(OnWinAction);
		GenericEventHandlerHelper.Fire<bool, string[]>(OnWinSequenceSoundToEmit, true, new string[] { "OnWin", "OnWin2" });
		gameContext.isInputEnabled = false;

        GameEntity attr = gameContext.CreateEntity();
        attr.AddDelayedAction(ServiceRegistry.Get<AldeTix.Services.LevelCompleteService>().GetDelayForStartWinSequence(),
			attr, delegate (GameEntity entity)
			{
				entity.isStartCompleteBonus = true;
			}
		);

		ServiceRegistry.Get<AldeTix.Services.LevelCompleteService>().StartCharacterModelAnimationOnWin();
    }

	private static void UpdateUserstateData()
	{
		// Adds a separate LevelWon entity in the game-state context, next to the GameData.LevelWon
		// flag set in Execute.
		Contexts.sharedInstance.gameState.CreateEntity().isLevelWon = true;
		ServiceRegistry.Get<AldeTix.Services.LevelCompleteService>().EarnStarAndCoins();

		var state = Contexts.sharedInstance.state;
		if (state.isEOC && state.eOCEntity.isEOCActive)
			ApplyPoints();
	}

	private static void ApplyPoints()
	{
		var endOfContentState = ServiceLocator.UserState.EndOfContent;
		var config = ServiceLocator.Config.Get<EOCConfig>();

		// Apply win streak.
		endOfContentState.WinStreak++;

		// Grant points.
		var pointsGived = config.pointBase;
		// The streak is incremented first, so the first win after LoseGameSystem resets it to 0
		// uses stage 1. Example: with pointBase 10 and a stage-2 multiplier of 2, a second
		// straight win grants 20, while a fourth grants the plain 10.
		switch (endOfContentState.WinStreak)
		{
			case WINSTREAK_STAGE_FIRST:
				pointsGived *= config.pointWinStreakStage1;
				break;
			case WINSTREAK_STAGE_SECOND:
				pointsGived *= config.pointWinStreakStage2;
				break;
			case WINSTREAK_STAGE_THIRD:
				pointsGived *= config.pointWinStreakStage3;
				break;
		}

		StateEntity eocState = Contexts.sharedInstance.state.eOCEntity;
		
		
		// Snapshots the score before the new points are added.
		eocState.ReplaceEOCPointsBeforeWin(ServiceLocator.UserState.EndOfContentScore);
		ServiceLocator.UserState.AddEocScore(pointsGived);
	}
}
