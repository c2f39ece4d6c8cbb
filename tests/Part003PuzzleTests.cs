using System;
using System.IO;
using System.Linq;
using AldeTix.Host;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Zenject;

/// <summary>
/// Starts a level as the program does (the host's scenes, the map's scene transition); taps go
/// through the Input stand-in, as a player's would.
/// </summary>
internal static class Part003PuzzleFixture
{
    // The game never replaces Contexts.sharedInstance, and CollapseMatchLogic and NoMovesChecker keep
    // its game context from their first use; a test that replaced it is undone here.
    private static readonly Contexts Shared = Contexts.sharedInstance;

    /// <summary>The game's contexts, emptied.</summary>
    public static Contexts ResetContexts()
    {
        Contexts.sharedInstance = Shared;
        Shared.Reset();
        return Shared;
    }

    /// <summary>Leaves a level started earlier as the game leaves it, then ends the run.</summary>
    public static void TearDownLevel()
    {
        Contexts.sharedInstance = Shared;
        if (GameController.TearOnDestroy != null)
        {
            Contexts.sharedInstance.gameState.CreateEntity().isDestroyBoard = true;
            EngineLoop.RunFrames(1);
            GameController.TearOnDestroy();
        }
        foreach (var go in UnityEngine.Object.FindObjectsOfType<GameObject>())
        {
            if (go != null && go.transform.parent == null)
            {
                UnityEngine.Object.DestroyImmediate(go);
            }
        }
        if (ProjectContext.HasInstance)
        {
            UnityEngine.Object.DestroyImmediate(ProjectContext.Instance.gameObject);
        }
    }

    /// <summary>
    /// Starts the program through the host (Init, then the map) and plays a level the way the map's
    /// play button does: the level number set, then the scene transition to Ingame.
    /// </summary>
    public static GameContext StartLevel(int level)
    {
        // (The game rerolls colours until a move exists, without end on an empty board.)
        Assert.NotNull(Resources.Load<LevelSetupSO>("Levels/" + level));
        TearDownLevel();
        EngineLoop.Reset();
        Facebook.Unity.FB.LogOut();
        ServiceRegistry.Clear();
        ModelRegistry.Clear();
        ResetContexts();
        FreshProcess.ResetGameStatics();
        GameHost.Start(Path.Combine(Path.GetTempPath(), "part003puzzle-" + Guid.NewGuid().ToString("N")));
        Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == SRScenes.MapScene.name, 1200));
        EngineLoop.RunFor(1f);

        GameData.CurrentLevel = level;
        ServiceRegistry.Get<AldeTix.Services.SceneTransitionService>().StartLoading(SRScenes.Ingame.name);
        var game = Contexts.sharedInstance.game;
        Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == SRScenes.Ingame.name
            && game.hasGameBoard && game.gameBoardEntity.hasTurnLimit && game.isInputEnabled, 1200));
        EngineLoop.RunFor(1f);
        return game;
    }

    /// <summary>A tap on the token at a cell (down in one frame, up in the next), then time to settle.</summary>
    public static void Tap(IntVector2 cell)
    {
        Input.Click(Camera.main.WorldToScreenPoint(new Vector3(cell.x, cell.y, 0f)));
        EngineLoop.RunFrames(150);
    }

    /// <summary>The cells of the biggest same-colour group whose colour passes the filter, or null.</summary>
    public static GameEntity[] BiggestGroup(GameContext game, Func<int, bool> colour)
    {
        return game.GetGroup(GameMatcher.StandardToken).GetEntities()
            .Where(t => colour(t.tokenColor.Value))
            .Select(t => CollapseMatchLogic.FindStandardTokensToCollapse(t).ToArray())
            .Where(g => g.Length > 1)
            .OrderByDescending(g => g.Length).FirstOrDefault();
    }
}

public class Part003PuzzleTests : IDisposable
{
    public void Dispose()
    {
        Part003PuzzleFixture.TearDownLevel();
    }

    [Fact]
    public void LevelStartFillsTheBoardFromItsSetup()
    {
        var game = Part003PuzzleFixture.StartLevel(1);
        var setup = Resources.Load<LevelSetupSO>("Levels/1");

        Assert.Equal(setup.LevelSize.x, game.gameBoard.Columns);
        Assert.Equal(setup.LevelSize.y, game.gameBoard.Rows);
        Assert.Equal(setup.LevelLimitCount, game.gameBoardEntity.turnLimit.Value);
        var allowed = setup.AllowedColorsWithWeights.Select(c => (int)c.ColorId).ToArray();
        var cells = setup.GridContentList.Where(c => c.GridExists).ToList();
        foreach (var cell in cells)
        {
            var token = game.GetTokenAt(new IntVector2(cell.Position.x, setup.LevelSize.y - 1 - cell.Position.y));
            Assert.True(token != null && token.isStandardToken && token.hasViewLink);
            Assert.Contains(token.tokenColor.Value, allowed);
        }
        var goal = Assert.Single(game.GetGroup(GameMatcher.Goal).GetEntities()).goal;
        Assert.Equal(new[] { setup.Goals[0].ColorIndex, setup.Goals[0].Count, 0 }, new[] { goal.Color, goal.Max, goal.Amount });
    }

    [Fact]
    public void TapCollapsesTheGroupSpendsAMoveAndTheBoardRefills()
    {
        var game = Part003PuzzleFixture.StartLevel(8);
        var moves = game.gameBoardEntity.turnLimit.Value;
        var tokens = game.GetGroup(GameMatcher.Token).count;
        var group = Part003PuzzleFixture.BiggestGroup(game, c => true);
        var tapped = group.Select(t => t.id.Id).ToList();

        Part003PuzzleFixture.Tap(group[0].position.Pos);

        Assert.Equal(moves - 1, game.gameBoardEntity.turnLimit.Value);
        Assert.DoesNotContain(game.GetGroup(GameMatcher.Token).GetEntities(), t => tapped.Contains(t.id.Id));
        Assert.Equal(tokens, game.GetGroup(GameMatcher.Token).count);
        Assert.Empty(game.GetGroup(GameMatcher.Falling).GetEntities());
        // Every token has landed where its view is.
        Assert.All(game.GetGroup(GameMatcher.StandardToken).GetEntities(),
            t => Assert.Equal((Vector2)t.position.Pos, (Vector2)t.viewLink.ViewLinkGameObject.transform.position));
        // A token of a colour none of its neighbours has is no move.
        var single = game.GetGroup(GameMatcher.StandardToken).GetEntities()[0];
        var p = single.position.Pos;
        var near = new[] { IntVector2.Up, IntVector2.Down, IntVector2.Left, IntVector2.Right }
            .Select(d => game.GetTokenAt(p + d)).Where(t => t != null && t.hasTokenColor).Select(t => t.tokenColor.Value);
        single.ReplaceTokenColor(Enumerable.Range(0, 6).First(c => !near.Contains(c)));
        Part003PuzzleFixture.Tap(p);
        Assert.Equal(moves - 1, game.gameBoardEntity.turnLimit.Value);
        Assert.Same(single, game.GetTokenAt(p));
    }

    [Fact]
    public void RunningOutOfMovesAndDecliningMoreLosesTheLevel()
    {
        var game = Part003PuzzleFixture.StartLevel(8);
        var state = Contexts.sharedInstance.gameState;
        var goalColours = game.GetGroup(GameMatcher.Goal).GetEntities().Select(g => g.goal.Color).ToList();
        for (var taps = 0; taps < 30 && game.gameBoardEntity.turnLimit.Value > 0; taps++)
        {
            var group = Part003PuzzleFixture.BiggestGroup(game, c => !goalColours.Contains(c)) ?? Part003PuzzleFixture.BiggestGroup(game, c => true);
            Part003PuzzleFixture.Tap(group[0].position.Pos);
        }
        Assert.Equal(0, game.gameBoardEntity.turnLimit.Value);
        Assert.False(state.isWinGame);

        // No move is taken once none is left; the player is offered more moves.
        var tokens = game.GetGroup(GameMatcher.Token).GetEntities().Select(t => t.id.Id).ToList();
        Part003PuzzleFixture.Tap(Part003PuzzleFixture.BiggestGroup(game, c => true)[0].position.Pos);
        Assert.Equal(tokens, game.GetGroup(GameMatcher.Token).GetEntities().Select(t => t.id.Id).ToList());
        var offer = UnityEngine.Object.FindObjectOfType<AldeTix.Ingame.UI.NoMovesDialog>();
        Assert.True(offer != null && offer.gameObject.activeInHierarchy);
        // Its goal view lists what is left of each goal.
        var left = game.GetGroup(GameMatcher.Goal).GetEntities().Select(g => (g.goal.Max - g.goal.Amount).ToString()).OrderBy(t => t).ToArray();
        var shown = Enumerable.Range(0, left.Length).Select(i => offer.transform.Find("Goals/GoalsContainer/Goal" + i + "/Text").GetComponent<TMPro.TextMeshProUGUI>().text).OrderBy(t => t).ToArray();
        Assert.Equal(left, shown);

        offer.OnCallCloseDialog();
        EngineLoop.RunFrames(120);
        // LoseGameSystem marks the level lost and drops its LoseGame trigger.
        Assert.Equal(1, state.GetGroup(GameStateMatcher.LevelLost).count);
    }
}
