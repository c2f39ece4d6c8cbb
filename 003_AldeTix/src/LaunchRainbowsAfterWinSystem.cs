/*
 * When StartCompleteBonus is added, schedules one delayed launch per rainbow entity, then a
 * delayed request to explode bombs after all of them.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;

public class LaunchRainbowsAfterWinSystem : ReactiveSystem<GameEntity>
{
	private GameContext gameContext;
	private IGroup<GameEntity> rainbowGroup;
	/// <summary>
	/// Running offset for the next launch, kept across calls; starts at 0.5 and grows by
	/// delayBetweenLaunches per rainbow.
	/// </summary>
	private float currentDelayBetweenLaunches = 0.5f;
	private float delayBetweenLaunches = 0.7f;

	public LaunchRainbowsAfterWinSystem(Contexts context) : base(context.game)
	{
		gameContext = context.game;
		rainbowGroup = context.game.GetGroup(GameMatcher.Rainbow);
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
		// Example: three rainbows launch at 0.5, 1.2 and 1.9, the offset ends at 2.6, and the
		// explosion is set for 5.6. With no rainbows it is set for 0.5, without the extra 3.
		int winLoopDelay = rainbowGroup.count > 0 ? 3 : 0;

		foreach (var rainbow in rainbowGroup.GetEntities())
		{
			GameEntity attr = gameContext.CreateEntity();
			// Local copy so each delegate sets the launch flag on its own rainbow.
			GameEntity entity1 = rainbow;
			attr.AddDelayedAction(currentDelayBetweenLaunches, attr, delegate(GameEntity entity)
				{
					entity1.isRainbowMultiplierLaunch = true;
				}
			);
			currentDelayBetweenLaunches += delayBetweenLaunches;
		}

		GameEntity explosionAfterWin = gameContext.CreateEntity();
			explosionAfterWin.AddDelayedAction(currentDelayBetweenLaunches + winLoopDelay, explosionAfterWin, delegate(GameEntity entity)
				{
					gameContext.CreateEntity().isExplodeBombsAfterRainbowLaunchOnWin = true;
				}
			);

	}

}
