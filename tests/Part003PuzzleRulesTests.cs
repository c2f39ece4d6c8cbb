using System.Collections.Generic;
using System.Linq;
using AldeTix.Ingame;
using Entitas;
using Xunit;

/// <summary>
/// The rules the puzzle rests on, on the shared contexts the game uses (CollapseMatchLogic keeps
/// Contexts.sharedInstance.game, so the contexts are reset, never replaced).
/// </summary>
public class Part003PuzzleRulesTests
{
    private readonly Contexts contexts;
    private readonly GameContext game;

    public Part003PuzzleRulesTests()
    {
        Part003PuzzleFixture.TearDownLevel();
        contexts = Contexts.sharedInstance;
        contexts.Reset();
        contexts.SubscribeId();
        game = contexts.game;
    }

    /// <summary>Builds a board from rows written top row first, one letter a colour ('.' empty).</summary>
    private Dictionary<IntVector2, GameEntity> Board(params string[] rows)
    {
        var colors = new Dictionary<char, TokenColorId>
        {
            { 'R', TokenColorId.Red }, { 'B', TokenColorId.Blue }, { 'G', TokenColorId.Green }, { 'Y', TokenColorId.Yellow }
        };
        var tokens = new Dictionary<IntVector2, GameEntity>();
        for (var i = 0; i < rows.Length; i++)
        {
            for (var x = 0; x < rows[i].Length; x++)
            {
                if (rows[i][x] == '.')
                {
                    continue;
                }
                var pos = new IntVector2(x, rows.Length - 1 - i);
                tokens[pos] = game.CreateTokenWithoutAsset(pos.x, pos.y, colors[rows[i][x]]);
            }
        }
        return tokens;
    }

    [Fact]
    public void CollapseGathersOnlyOrthogonallyConnectedSettledTokensOfTheTappedColour()
    {
        var t = Board(
            "RRB.",
            "BRGR",
            "RRBR",
            "GBBR");
        // (0,1),(1,1),(1,2),(0,3),(1,3) are one red group; (3,0..2) are red but not connected to it
        var found = CollapseMatchLogic.FindStandardTokensToCollapse(t[new IntVector2(1, 2)]);
        Assert.Equal(new[] { new IntVector2(0, 1), new IntVector2(0, 3), new IntVector2(1, 1), new IntVector2(1, 2), new IntVector2(1, 3) },
            found.Select(e => e.position.Pos).OrderBy(p => p.x).ThenBy(p => p.y).ToArray());

        // A lone token is a group of one; a falling or landing token does not join a group.
        Assert.Single(CollapseMatchLogic.FindStandardTokensToCollapse(t[new IntVector2(2, 3)]));
        t[new IntVector2(3, 1)].AddFalling(0f);
        t[new IntVector2(3, 0)].isTokenLanding = true;
        Assert.Single(CollapseMatchLogic.FindStandardTokensToCollapse(t[new IntVector2(3, 2)]));
    }

    [Fact]
    public void GeneratedUniquesFlagsAndIndexesFollowTheEntities()
    {
        game.SetGameBoard(7, 7);
        Assert.Throws<EntitasException>(() => game.SetGameBoard(8, 8));
        game.ReplaceGameBoard(8, 9);
        Assert.Equal(9, game.gameBoard.Rows);
        Assert.Single(game.GetGroup(GameMatcher.GameBoard).GetEntities());

        // A unique flag lives on one entity, made when set and gone when cleared.
        game.isInputEnabled = true;
        game.isInputEnabled = true;
        Assert.Single(game.GetGroup(GameMatcher.InputEnabled).GetEntities());
        game.isInputEnabled = false;
        Assert.Null(game.inputEnabledEntity);

        // The position index moves with the entity and forgets it when it is destroyed; every new
        // entity gets its creation index as its id.
        var token = game.CreateTokenWithoutAsset(2, 3, TokenColorId.Blue);
        Assert.Same(token, game.GetEntityWithId(token.id.Id));
        token.ReplacePosition(new IntVector2(2, 2));
        Assert.Empty(game.GetEntitiesWithPosition(new IntVector2(2, 3)));
        Assert.Same(token, game.GetTokenAt(new IntVector2(2, 2)));
        token.Destroy();
        Assert.Empty(game.GetEntitiesWithPosition(new IntVector2(2, 2)));
    }

    [Fact]
    public void DialogRequestsQueueByPrioritySoTheQueueProcessorOpensTheHighestFirst()
    {
        var systems = new Feature().Add(new DialogRequestSystem(contexts)).Add(new DialogRequestProcessSystem(contexts));
        systems.Initialize();
        var low = new DialogData { dialogType = typeof(object), priority = DialogPriority.Low };
        var high = new DialogData { dialogType = typeof(string), priority = DialogPriority.High };
        var medium = new DialogData { dialogType = typeof(int), priority = DialogPriority.Medium };
        contexts.state.CreateEntity().AddDialogRequest(low);
        contexts.state.CreateEntity().AddDialogRequest(high);
        systems.Execute();
        contexts.state.CreateEntity().AddDialogRequest(medium);
        systems.Execute();

        // DialogQueueProcessSystem opens the last entry of the order list.
        Assert.Equal(new[] { low, medium, high }, contexts.state.dialogQueue.orderList.ToArray());
        Assert.All(contexts.state.GetGroup(StateMatcher.DialogRequest).GetEntities(), e => Assert.True(e.isDestroyed));
    }

    [Fact]
    public void LeavingALevelOutsideEndOfContentLosesIt()
    {
        var systems = new Feature().Add(new ShowEocExitPopupSystem(contexts));
        game.CreateEntity().isShowEocExit = true;
        systems.Execute();
        Assert.True(contexts.gameState.isLoseGame);
    }
}
