/*
 * Schedules future ingredient spawns. For each entity that loses IngredientColor, it creates a
 * spawner entity whose TurnLimitToSpawn is the current move count plus a random 0 to
 * MaxMovesToGenerateIngredient. IngredientFillSystem consumes that spawner once the moves counter
 * reaches the limit.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class IngredientsSpawnContitionsCheckSystem : ReactiveSystem<GameEntity>
{
    private GameContext gameContext;
    private IGroup<GameEntity> ingredientsGroup;

    public IngredientsSpawnContitionsCheckSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        ingredientsGroup = context.game.GetGroup(GameMatcher.IngredientColor);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.IngredientColor.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var ingredientsOnLevelSetup = gameContext.ingredientsOnLevelSetupEntity.ingredientsOnLevelSetup
            .IngredientsOnLevelSetup;
        if (!ingredientsOnLevelSetup.Spawnable)
            return;

        foreach (var entity in entities)
        {
            // A MaxAmountOfIngredients of 0 means no cap. Otherwise the rest of the batch is
            // skipped only when the board holds more ingredients than the cap.
            if (ingredientsOnLevelSetup.MaxAmountOfIngredients != 0 &&
                ingredientsOnLevelSetup.MaxAmountOfIngredients < ingredientsGroup.GetEntities().Length)
                return;
            var ingredientSpawnerEntity = gameContext.CreateEntity();
            var TurnLimitToSpawn = gameContext.movesCounterEntity.movesCounter.Moves;
            // The integer Random.Range excludes its upper bound, hence the +1. For example, moves
            // 10 and max 3 give a limit from 10 to 13.
            var randomIncrementalTurnsToSpawn = Random.Range(0, ingredientsOnLevelSetup.MaxMovesToGenerateIngredient +
                                                              1);
            ingredientSpawnerEntity.AddIngredientSpawner(TurnLimitToSpawn + randomIncrementalTurnsToSpawn);
        }
    }
}
