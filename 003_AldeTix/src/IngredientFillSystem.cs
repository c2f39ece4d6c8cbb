/*
 * Places one new ingredient on the board after a token lands or an entity is destroyed, provided a
 * spawner exists and the ingredient goal is not already covered. Spawner entities carrying a turn
 * limit are created by IngredientsSpawnContitionsCheckSystem. Execute picks the first spawner
 * whose limit the moves counter has reached. It then walks the columns in shuffled order and
 * spawns into the first column whose top cell is a grid with no token. The used spawner is then
 * removed and destroyed, so each Execute consumes at most one spawner.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using Random = UnityEngine.Random;

public class IngredientFillSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> goalsGroup;
    private readonly IGroup<GameEntity> ingredientsGroup;
    private IGroup<GameEntity> ingredientsSpawnerGroup;

    public IngredientFillSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        ingredientsSpawnerGroup = gameContext.GetGroup(GameMatcher.IngredientSpawner);
        goalsGroup = gameContext.GetGroup(GameMatcher.Goal);
        ingredientsGroup = gameContext.GetGroup(GameMatcher.IngredientColor);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.TokenLanding.Added(), GameMatcher.Destroyed.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // The test does not depend on the entity itself, so either every collected entity passes
        // or none does.
        return ingredientsSpawnerGroup.GetEntities().Length > 0 &&
               gameContext.ingredientsOnLevelSetup.IngredientsOnLevelSetup.Spawnable && !EnoughIngredientExist();
    }

    /// <summary>
    /// True when any ingredient goal would be met by what is already collected plus what is on the
    /// board. For example, Amount 3 with 2 on the board and Max 5 gives 5 &gt;= 5, which blocks
    /// spawning.
    /// </summary>
    private bool EnoughIngredientExist()
    {
        var actualIngredientsAmount = ingredientsGroup.GetEntities().Length;
        foreach (var goal in goalsGroup)
            if (goal.goal.Target == Target.INGREDIENT)
                if (goal.goal.Amount + actualIngredientsAmount >= goal.goal.Max)
                    return true;
        return false;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var gameBoard = gameContext.gameBoard;
        var columnsAmount = gameBoard.Columns;
        // Columns are tried in this shuffled order, so the chosen column can differ between calls.
        var randomIndexes = GenerateRandomIndexes(columnsAmount);
        var entitySpawnersTemp = ingredientsSpawnerGroup.GetEntities();
        GameEntity ingredientSpawner = null;
        if (entitySpawnersTemp != null && entitySpawnersTemp.Length > 0)
            ingredientSpawner = FindSpawner(entitySpawnersTemp);
        if (ingredientSpawner == null)
            return;

        for (var i = 0; i < columnsAmount; i++)
        {
            var spawningTokenFromColumnIsPossible =
                GameBoardLogic.CanSpawnTokenFromColumn(gameContext, randomIndexes[i]);
            if (!spawningTokenFromColumnIsPossible)
                continue;

            var spawnPosition = GameBoardLogic.GetTopPositionInColumn(gameContext, randomIndexes[i]);
            var spawnPositionGridDest = gameContext.GetGridAt(spawnPosition);
            if (spawnPositionGridDest == null)
                continue;
            var itemOnSpawnDest = gameContext.GetTokenAt(spawnPosition, false);
            if (itemOnSpawnDest != null)
                continue;

            SpawnIngredient(randomIndexes[i], spawnPosition, gameBoard);
            // Removing the component and flagging Destroyed keeps this spawner from being found
            // again.
            ingredientSpawner.RemoveIngredientSpawner();
            ingredientSpawner.isDestroyed = true;
            return;
        }
    }

    private GameEntity FindSpawner(GameEntity[] spawnersEnts)
    {
        foreach (var entity in spawnersEnts)
            if (entity.hasIngredientSpawner)
                if (entity.ingredientSpawner.TurnLimitToSpawn <= gameContext.movesCounter.Moves)
                    return entity;
        return null;
    }

    private void SpawnIngredient(int column, IntVector2 spawnPosition, GameBoardComponent gameBoard)
    {
        var emptyGridBelow = gameContext.CreateIngredient(column, spawnPosition.y);
        emptyGridBelow.isGenerated = true;
        emptyGridBelow.isFadeOnSpawn = true;
        emptyGridBelow.AddFalling(0);
        // Falling starts one row above the spawn cell, so the ingredient drops into it.
        emptyGridBelow.AddFallingIteration(new IntVector2(emptyGridBelow.position.Pos.x,
            emptyGridBelow.position.Pos.y + 1));
    }

    /// <summary>
    /// Starts from 0..columnsAmount-1 and makes ten random swaps, so the result is still a
    /// permutation containing each column once.
    /// </summary>
    private int[] GenerateRandomIndexes(int columnsAmount)
    {
        var array = new int[columnsAmount];
        for (var i = 0; i < columnsAmount; i++) array[i] = i;
        for (var j = 0; j < 10; j++)
        {
            var random = Random.Range(0, columnsAmount);
            var random2 = Random.Range(0, columnsAmount);
            var temp = array[random];
            array[random] = array[random2];
            array[random2] = temp;
        }

        return array;
    }
}
