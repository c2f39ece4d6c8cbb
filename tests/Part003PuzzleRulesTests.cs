/*
 * Puzzle rules tested straight on the game's shared Entitas contexts, with no level loaded. The
 * constructor leaves any level a prior test started and empties the contexts through
 * Part003PuzzleFixture. Each test then builds tokens, boxes or dialog requests by hand, runs only
 * the systems under test, and checks the entities they leave. Systems added to the shared feature
 * are cleared and deactivated in Dispose. The big-group test builds its own feature for each size.
 */
using System.Collections.Generic;
using System.Linq;
using AldeTix.Ingame;
using Entitas;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules the puzzle rests on, on the game's shared contexts.
/// </summary>
public class Part003PuzzleRulesTests : System.IDisposable
{
    private readonly Contexts contexts;
    private readonly GameContext game;
    // Collectors left active would keep later tests' entities retained.
    private readonly Feature systems = new Feature();

    public Part003PuzzleRulesTests()
    {
        Part003PuzzleFixture.TearDownLevel();
        contexts = Part003PuzzleFixture.ResetContexts();
        contexts.SubscribeId();
        game = contexts.game;
    }

    public void Dispose()
    {
        systems.ClearReactiveSystems();
        systems.DeactivateReactiveSystems();
    }

    /// <summary>Builds a board from rows written top row first, one letter a colour ('.' empty).</summary>
    private Dictionary<IntVector2, GameEntity> Board(params string[] rows)
    {
        // Any letter other than these four or '.' makes the lookup below throw
        // KeyNotFoundException.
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
                // Row 0 is the top, so with four rows the first string gets y = 3 and the last y =
                // 0; x is the column.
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
        // Sorted by x, then y, so the check does not depend on the order the search visits cells.
        Assert.Equal(new[] { new IntVector2(0, 1), new IntVector2(0, 3), new IntVector2(1, 1), new IntVector2(1, 2), new IntVector2(1, 3) },
            found.Select(e => e.position.Pos).OrderBy(p => p.x).ThenBy(p => p.y).ToArray());

        // A lone token is a group of one; a falling or landing token does not join a group.
        Assert.Single(CollapseMatchLogic.FindStandardTokensToCollapse(t[new IntVector2(2, 3)]));
        // The reds at (3,0), (3,1) and (3,2) touch on the board, but with (3,1) falling and (3,0)
        // landing, a tap on (3,2) finds only itself.
        t[new IntVector2(3, 1)].AddFalling(0f);
        t[new IntVector2(3, 0)].isTokenLanding = true;
        Assert.Single(CollapseMatchLogic.FindStandardTokensToCollapse(t[new IntVector2(3, 2)]));
    }

    [Fact]
    public void BigGroupsBecomeLineKillerAreaKillerOrRainbowAtTheTappedCell()
    {
        var made = new List<string>();
        // Each size is checked separately: 4 makes nothing, 5 a line killer, 7 an area killer and
        // 9 a rainbow.
        foreach (var size in new[] { 4, 5, 7, 9 })
        {
            // Emptied for each size, so the powerup group below holds only this size's result.
            contexts.Reset();
            var group = Enumerable.Range(0, size).Select(x => game.CreateTokenWithoutAsset(x, 0, TokenColorId.Green)).ToList();
            var collapse = new Feature()
                .Add(new StandardTokenCollapseSystem(contexts))
                .Add(new LineKillerPowerupCreateSystem(contexts))
                .Add(new AreaKillerPowerupCreateSystem(contexts))
                .Add(new RainbowPowerupCreateSystem(contexts))
                .Add(new DelayedActionSystem(contexts));
            // The collapse entity carries the group and the tapped cell (2,0), where the powerup
            // must appear.
            var match = game.CreateEntity();
            match.AddCollapse(group);
            match.AddPosition(new IntVector2(2, 0));
            // The engine loop is advanced before each Execute, so time passes for the delayed
            // actions between runs.
            for (var frame = 0; frame < 60; frame++)
            {
                EngineLoop.RunFrames(1);
                collapse.Execute();
            }
            // Deactivated before the next reset, for the same reason as the shared feature.
            collapse.DeactivateReactiveSystems();

            // Every token of the group records the whole group's size.
            Assert.All(group, t => Assert.Equal(size, t.collapsing.TokensInCollapseCount));
            var powerup = game.GetGroup(GameMatcher.Powerup).GetEntities().SingleOrDefault();
            // A powerup at another cell reads "elsewhere", and a rainbow of another colour reads
            // "other". SingleOrDefault throws if two powerups were made.
            made.Add(powerup == null ? "none"
                : powerup.position.Pos != new IntVector2(2, 0) ? "elsewhere"
                : powerup.hasLineKiller ? "line" : powerup.isAreaKiller ? "area"
                : powerup.hasRainbow && powerup.rainbow.ColorToRemove == (int)TokenColorId.Green ? "rainbow" : "other");
        }
        Assert.Equal(new[] { "none", "line", "area", "rainbow" }, made);
    }

    [Fact]
    public void ACollapseDamagesNeighbouringBoxesOfItsColourOrOfNoColour()
    {
        // Around the red token at (1,1): the red box at (2,1) and the colourless one at (1,2)
        // touch it; the blue box at (0,1) touches it but has another colour; the red box at (3,1)
        // is two cells away.
        systems.Add(new DealDamageToNearToDestructionSensitiveSystem(contexts));
        var red = game.CreateBox(new IntVector2(2, 1), TokenColorId.Red, 2);
        var blue = game.CreateBox(new IntVector2(0, 1), TokenColorId.Blue, 2);
        var plain = game.CreateBox(new IntVector2(1, 2), TokenColorId.None, 2);
        var far = game.CreateBox(new IntVector2(3, 1), TokenColorId.Red, 2);
        var token = game.CreateTokenWithoutAsset(1, 1, TokenColorId.Red);
        token.AddCollapsing(2);
        token.AddViewLink(null);
        token.AddDamage(1);
        systems.Execute();

        Assert.True(red.hasDamage && plain.hasDamage);
        Assert.False(blue.hasDamage || far.hasDamage);
    }

    [Fact]
    public void DialogRequestsQueueByPrioritySoTheQueueProcessorOpensTheHighestFirst()
    {
        // The request system runs before the process system in each Execute, and Initialize is
        // called before any Execute.
        systems.Add(new DialogRequestSystem(contexts)).Add(new DialogRequestProcessSystem(contexts));
        systems.Initialize();
        var low = new DialogData { dialogType = typeof(object), priority = DialogPriority.Low };
        var high = new DialogData { dialogType = typeof(string), priority = DialogPriority.High };
        var medium = new DialogData { dialogType = typeof(int), priority = DialogPriority.Medium };
        // Low and high arrive in one pass and medium in a later one, so the result shows order by
        // priority, not by arrival.
        contexts.state.CreateEntity().AddDialogRequest(low);
        contexts.state.CreateEntity().AddDialogRequest(high);
        systems.Execute();
        contexts.state.CreateEntity().AddDialogRequest(medium);
        systems.Execute();

        // DialogQueueProcessSystem opens the last entry of the order list.
        Assert.Equal(new[] { low, medium, high }, contexts.state.dialogQueue.orderList.ToArray());
        // Every request entity is marked destroyed once it has been queued.
        Assert.All(contexts.state.GetGroup(StateMatcher.DialogRequest).GetEntities(), e => Assert.True(e.isDestroyed));
    }

    [Fact]
    public void LeavingALevelOutsideEndOfContentLosesIt()
    {
        systems.Add(new ShowEocExitPopupSystem(contexts));
        game.CreateEntity().isShowEocExit = true;
        systems.Execute();
        Assert.True(contexts.gameState.isLoseGame);
    }

    [Fact]
    public void BoosterFactorsSavedIntoTheAssetAreNotAppliedAgainAfterAReset()
    {
        // Init runs before the asset is read, so the settings reflect the asset's current values.
        SettingsService.BoostersSettings.Init();
        var asset = Resources.Load<BoostersSO>("SO/BoostersSO");
        // The asset is loaded from Resources and stays in memory, so the finally block restores
        // these values for later tests.
        float pinBase = asset.RollingPinDelayForFirstKill, graterBase = asset.GratedDelayForFirstKill;
        try
        {
            // An asset whose saved factor is 2; the grater factor is set live to 2.
            asset.RollingPinDelayForFirstKillFactor = 2f;
            // The saved pin factor is taken from the asset here, while the grater factor is set
            // live.
            SettingsService.BoostersSettings.ResetFactors();
            SettingsService.BoostersSettings.GratedDelayForFirstKillFactor = 2f;

            // Saving twice, with a reset in between, must not apply a factor again: a base of 1.5
            // must read 3, not 6.
            SettingsService.BoostersSettings.ForceSave();
            SettingsService.BoostersSettings.ResetFactors();
            SettingsService.BoostersSettings.ForceSave();

            Assert.Equal(pinBase * 2f, SettingsService.BoostersSettings.RollingPinDelayForFirstKill, 5);
            Assert.Equal(graterBase * 2f, asset.GratedDelayForFirstKill, 5);
        }
        finally
        {
            // The factor goes back to 1, and ResetFactors makes the settings take up the restored
            // asset.
            asset.RollingPinDelayForFirstKill = pinBase;
            asset.GratedDelayForFirstKill = graterBase;
            asset.RollingPinDelayForFirstKillFactor = 1f;
            SettingsService.BoostersSettings.ResetFactors();
        }
    }
}
