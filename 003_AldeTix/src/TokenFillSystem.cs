/*
 * Refills the board after a token lands or an entity is destroyed, while no reshuffle or
 * FallingHolder entity is active and no WinWithoutBonusPowerups state exists. For each column that
 * may spawn, it keeps asking for the empty grid below the column's top position and creates a
 * falling token there until none is left. Each new token starts above the highest token already in
 * the column, with extra height scaled by how many tokens sit above the top position. Tokens
 * spawned into one column therefore start one above another. A spawned token may be a colourless
 * or coloured mug instead of an ordinary token, depending on the mug spawning settings.
 */
using System.Linq;
using Entitas;
using UnityEngine;

public sealed class TokenFillSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> reshuffelinGroup;
    private readonly IGroup<GameEntity> fallingHolderGroup;
    private IGroup<GameStateEntity> winWithoutPowerupGroup;

    public TokenFillSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        reshuffelinGroup = gameContext.GetGroup(GameMatcher.Reshuffeling);
        fallingHolderGroup = gameContext.GetGroup(GameMatcher.FallingHolder);
        winWithoutPowerupGroup = contexts.gameState.GetGroup(GameStateMatcher.WinWithoutBonusPowerups);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.TokenLanding.Added(), GameMatcher.Destroyed.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return reshuffelinGroup.count == 0 && fallingHolderGroup.count == 0;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        if (ShouldSkipFillingTokens())
            return;
        var gameBoard = gameContext.gameBoard;
        for (var i = 0; i < gameBoard.Columns; i++)
        {
            var spawningTokenFromColumnIsPossible = GameBoardLogic.CanSpawnTokenFromColumn(gameContext, i);
            if (!spawningTokenFromColumnIsPossible)
                continue;

            var spawnPosition = GameBoardLogic.GetTopPositionInColumn(gameContext, i);
            // This first query only decides whether the loop runs. The loop queries again at its
            // top, and its null check lets the while condition end the loop.
            var emptyGridBelow = GameBoardLogic.GetEmptyGridBelowToDrop(gameContext, spawnPosition, -1);
            while (emptyGridBelow != null)
            {
                emptyGridBelow = GameBoardLogic.GetEmptyGridBelowToDrop(gameContext, spawnPosition, -1);
                if (emptyGridBelow == null)
                    continue;
                // Passing null excludes no token, so tokens spawned earlier in this loop count
                // toward the column's top height.
                var heightOfTopTokenInColumnExceptGivenToken =
                    GetHeightOfTopTokenInColumnExceptGivenToken(gameContext, i, null);
                // Example: a top position at y 8 and the highest token at 10 give a spawn height
                // of 11 and a count of 2, so with a gap of 0.5 the extra height is 1.0. Once that
                // token counts at 11, the next token spawns at 12 with extra height 1.5.
                var spawnHight = Mathf.Max(heightOfTopTokenInColumnExceptGivenToken, spawnPosition.y) + 1;
                var tokensAmountInColumn = heightOfTopTokenInColumnExceptGivenToken - spawnPosition.y;
                tokensAmountInColumn = Mathf.Max(0, tokensAmountInColumn);
                var tokensGap = SettingsService.TokensAnimation.DistanceBetweenSpawnedFallingTokens;
                var additionalHightOfSpawn = tokensGap * tokensAmountInColumn;
                SpawnToken(emptyGridBelow.position.Pos, spawnHight, additionalHightOfSpawn);
            }
        }
    }

    /// <summary>
    /// Any WinWithoutBonusPowerups entity in the game-state context stops all refilling.
    /// </summary>
    private bool ShouldSkipFillingTokens()
    {
        if (winWithoutPowerupGroup.count > 0)
            return true;
        return false;
    }

    /// <summary>
    /// Colourless mugs are rolled first, and coloured mugs only if that roll fails. Each roll needs
    /// spawning allowed and either a limit of 0, meaning unlimited, or fewer mugs spawned than the
    /// limit. A success raises PlatesSpawned through Replace, so the count carries over to later
    /// calls.
    /// </summary>
    private void SpawnToken(IntVector2 targetPos, int spawnHight, float additionalHightOfSpawn)
    {
        bool createColorlessMug = false;
        TokenColorId colorOfMugToSpawn = TokenColorId.None;


        if (gameContext.colorlessMugsSpawningSettings.SpawningAllowed)
        {
            if (gameContext.colorlessMugsSpawningSettings.PlatesSpawnedLimit == 0 ||
                gameContext.colorlessMugsSpawningSettings.PlatesSpawned <
                gameContext.colorlessMugsSpawningSettings.PlatesSpawnedLimit)
            {
                // A roll at or below SpawningChance succeeds, so a chance of 1 always yields a mug
                // when spawning is allowed.
                float chance = Random.Range(0f, 1f);
                if (chance <= gameContext.colorlessMugsSpawningSettings.SpawningChance)
                {
                    createColorlessMug = true;
                    colorOfMugToSpawn = TokenColorId.None;
                    gameContext.ReplaceColorlessMugsSpawningSettings(
                        gameContext.colorlessMugsSpawningSettings.SpawningAllowed,
                        gameContext.colorlessMugsSpawningSettings.SpawningChance,
                        gameContext.colorlessMugsSpawningSettings.PlatesSpawned + 1,
                        gameContext.colorlessMugsSpawningSettings.PlatesSpawnedLimit);
                }
            }
        }

        if (!createColorlessMug)
            if (gameContext.coloredMugsSpawningSettings.SpawningAllowed)
            {
                if (gameContext.coloredMugsSpawningSettings.PlatesSpawnedLimit == 0 ||
                    gameContext.coloredMugsSpawningSettings.PlatesSpawned <
                    gameContext.coloredMugsSpawningSettings.PlatesSpawnedLimit)
                {
                    float chance = Random.Range(0f, 1f);
                    if (chance <= gameContext.coloredMugsSpawningSettings.SpawningChance)
                    {
                        // The same flag marks coloured mugs too. It picks CreateMug over
                        // CreateToken below, with the colour drawn from ColorWeights.
                        createColorlessMug = true;
                        colorOfMugToSpawn = GameExtensions.GetRandomTokenColorFromAllowedColors(gameContext
                            .coloredMugsSpawningSettings.ColorWeights);
                        gameContext.ReplaceColoredMugsSpawningSettings(
                            gameContext.coloredMugsSpawningSettings.SpawningAllowed,
                            gameContext.coloredMugsSpawningSettings.SpawningChance,
                            gameContext.coloredMugsSpawningSettings.ColorWeights,
                            gameContext.coloredMugsSpawningSettings.PlatesSpawned + 1,
                            gameContext.coloredMugsSpawningSettings.PlatesSpawnedLimit);
                    }
                }
            }

        var token = createColorlessMug
            ? gameContext.CreateMug(targetPos.x, targetPos.y, colorOfMugToSpawn)
            : gameContext.CreateToken(targetPos.x, targetPos.y,
                GameExtensions.GetRandomTokenColorFromAllowedColors(gameContext.allowedColors.AllowedColors));
        // The token is created at its target cell but starts falling from row spawnHight in its
        // column, and it keeps the extra height as its own component.
        token.isGenerated = true;
        token.isFadeOnSpawn = true;
        token.AddFalling(0);
        token.AddFallingIteration(new IntVector2(token.position.Pos.x, spawnHight));
        token.AddAdditionalHeightOnSpawn(additionalHightOfSpawn);
    }

    /// <summary>
    /// Scans every Token entity in the column and returns the highest of these heights: the view's
    /// world y truncated to int when a view exists, else the falling start row, else the grid row.
    /// The maximum starts at 0, so an empty column or only lower values give 0. Token e is skipped
    /// when it is not null.
    /// </summary>
    private int GetHeightOfTopTokenInColumnExceptGivenToken(GameContext gameContext, int column, GameEntity e)
    {
        var tokensGroup = gameContext.GetGroup(GameMatcher.Token);
        var entities = tokensGroup.GetEntities().Where(t => t.position.Pos.x == column).ToArray();
        var maxEntityHeight = 0;
        foreach (var token in entities)
        {
            if (token == e)
                continue;
            if (token.hasViewLink)
            {
                if (token.viewLink.ViewLinkGameObject.transform.position.y <= maxEntityHeight)
                    continue;
                maxEntityHeight = (int) token.viewLink.ViewLinkGameObject.transform.position.y;
            }
            else if (token.hasFallingIteration)
            {
                if (token.fallingIteration.StartPosition.y <= maxEntityHeight)
                    continue;
                maxEntityHeight = token.fallingIteration.StartPosition.y;
            }
            else
            {
                if (token.position.Pos.y <= maxEntityHeight)
                    continue;
                maxEntityHeight = token.position.Pos.y;
            }
        }

        return maxEntityHeight;
    }
}
