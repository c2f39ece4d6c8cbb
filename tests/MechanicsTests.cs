using System;
using System.Collections.Generic;
using System.Linq;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The puzzle's mechanics, each in the shipped level that holds it, played from a save at that
/// level through the map's play buttons.
/// </summary>
public class MechanicsTests : IDisposable
{
    public void Dispose()
    {
        HostRun.Stop();
    }

    /// <summary>A tap on the cell's token, then time for the board to settle.</summary>
    private static void Play(IntVector2 cell, float seconds = 2f)
    {
        Part003PuzzleFixture.Tap(cell);
        EngineLoop.RunFor(seconds);
    }

    private static GoalComponent Goal(GameContext game, Target target)
    {
        return game.GetGroup(GameMatcher.Goal).GetEntities().Select(g => g.goal).First(g => g.Target == target);
    }

    private static IEnumerable<GameEntity> Tokens(GameContext game, Func<GameEntity, bool> which)
    {
        return game.GetGroup(GameMatcher.AllOf(GameMatcher.Token, GameMatcher.Position)).GetEntities().Where(which);
    }

    /// <summary>
    /// The level's tutorial: its popup is open over the board with every token locked and the
    /// cells it names raised; its continue button closes it and unlocks the board.
    /// </summary>
    private static void PlayTutorial(GameContext game, Func<GameEntity, bool> mechanic)
    {
        var popup = TutorialManager.Instance.GetTutorialSequencePopup();
        Assert.True(popup.gameObject.activeInHierarchy);
        var raised = game.GetGroup(GameMatcher.ViewLink).GetEntities()
            .Where(e => e.viewLink.ViewLinkGameObject.gameObject.layer == LayerMask.NameToLayer("IngameTutorialTop")).ToList();
        Assert.NotEmpty(raised);
        Assert.All(raised, t => Assert.True(mechanic(t)));
        Assert.True(Tokens(game, t => t.isStandardToken).All(t => !t.isInteractive));
        HostRun.Run("click ContinueButton", "seconds 2");
        Assert.False(popup.gameObject.activeInHierarchy);
        Assert.All(Tokens(game, t => t.isStandardToken), t => Assert.True(t.isInteractive));
    }

    [Fact]
    public void NeighbourBlockersBreakNextToACollapseAndCount()
    {
        // Crate (21), berry basket (31), gas stove (51), cloche (platter, 161): each takes a hit
        // from a collapse beside it, whatever its colour. A crate breaks at once; a basket gives a
        // berry for each hit; a stove and a cloche break at their second hit (a cloche only in the
        // move after it opened). Each level holds the groups tapped here beside its blockers.
        var cases = new[]
        {
            new { Level = 21, Taps = new[] { new IntVector2(0, 3) }, Target = Target.BOXES, Counted = 2 },
            new { Level = 31, Taps = new[] { new IntVector2(1, 2) }, Target = Target.BERRY_BASKET, Counted = 2 },
            new { Level = 51, Taps = new[] { new IntVector2(0, 5), new IntVector2(0, 3) }, Target = Target.GAS_STOVE, Counted = 1 },
            new { Level = 161, Taps = new[] { new IntVector2(0, 3), new IntVector2(1, 2) }, Target = Target.PLATTER, Counted = 1 },
        };
        foreach (var c in cases)
        {
            var game = HostRun.PlayLevel(c.Level);
            PlayTutorial(game, t => t.hasBoxToken || t.isBerryBasket || t.hasGasStove || t.hasPlatter);
            foreach (var tap in c.Taps)
            {
                Assert.Equal(0, Goal(game, c.Target).Amount);
                Play(tap);
            }
            Assert.True(Goal(game, c.Target).Amount >= c.Counted, "level " + c.Level);
            HostRun.Stop();
        }
    }

    [Fact]
    public void ColouredBlockersBreakOnlyNextToTheirColour()
    {
        // Coloured mugs (41) and coloured crates (71) take a hit only from a collapse of their
        // colour: the red pair beside a red and a blue one breaks the red one only, and the goal
        // of its colour counts it. Mugs also come with the refill where a level allows it (192).
        var game = HostRun.PlayLevel(41);
        PlayTutorial(game, t => t.isMug);
        Func<int, int> mugs = colour => Tokens(game, t => t.isMug && t.tokenColor.Value == colour).Count();
        Play(new IntVector2(2, 3));
        Assert.Equal(1, Goal(game, Target.MUG).Amount);
        Assert.Equal((7, 8), (mugs((int)TokenColorId.Red), mugs((int)TokenColorId.Blue)));
        HostRun.Stop();

        game = HostRun.PlayLevel(71);
        PlayTutorial(game, t => t.hasBoxToken);
        Play(new IntVector2(0, 5));
        var goals = game.GetGroup(GameMatcher.Goal).GetEntities().Select(g => g.goal).ToList();
        Assert.Equal(1, goals.Single(g => g.Color == (int)TokenColorId.Red).Amount);
        Assert.Equal(0, goals.Single(g => g.Color == (int)TokenColorId.Blue).Amount);
        Assert.Equal(5, Tokens(game, t => t.hasBoxToken && t.tokenColor.Value == (int)TokenColorId.Blue).Count());
        HostRun.Stop();

        // Level 192: its refills spawn mugs as its settings say: one colourless mug (limit 1),
        // then blue ones (the only colour weighted, limit 3); its goal of 3 mugs counts the blue.
        game = HostRun.PlayLevel(192);
        Assert.Empty(Tokens(game, t => t.isMug));
        Play(new IntVector2(0, 0));
        Assert.Equal(new[] { (int)TokenColorId.None, (int)TokenColorId.Blue }, Tokens(game, t => t.isMug).Select(t => t.tokenColor.Value).OrderBy(c => c));
        Play(new IntVector2(1, 0));
        Play(new IntVector2(2, 8));
        Assert.Equal(3, Goal(game, Target.MUG).Amount);
    }

    [Fact]
    public void OilJarSpillsJellyAndJellyBreaks()
    {
        // Level 9: a hit cracks the oil jar (marmalade jar), which leaves spreading jelly in its cell
        // and counts toward the jar goal.
        var game = HostRun.PlayLevel(9);
        PlayTutorial(game, t => t.isMarmaladeJar);
        Play(new IntVector2(2, 8), 3f);
        Assert.Equal(2, Goal(game, Target.MARMALADE_JAR).Amount);
        Assert.NotEmpty(game.GetGroup(GameMatcher.SpreadingJelly).GetEntities());
        HostRun.Stop();

        // Level 61: jelly next to a collapse breaks and counts.
        game = HostRun.PlayLevel(61);
        PlayTutorial(game, t => t.hasSpreadingJelly);
        var jellies = game.GetGroup(GameMatcher.SpreadingJelly).count;
        Play(new IntVector2(0, 2));
        Assert.Equal(2, Goal(game, Target.SPREADING_JELLY).Amount);
        Assert.True(game.GetGroup(GameMatcher.SpreadingJelly).count < jellies);
    }

    [Fact]
    public void CoconutsAndBigCakesTakePowerUpHits()
    {
        // Level 81: the vertical slicer above the coconut column (small pinatas) breaks the three
        // coconuts below it, each counted.
        var game = HostRun.PlayLevel(81);
        PlayTutorial(game, t => t.isPinataSmall);
        Play(new IntVector2(4, 5), 3f);
        Assert.Equal(3, Goal(game, Target.PINATA).Amount);
        Assert.Equal(6, Tokens(game, t => t.isPinataSmall).Count());
        HostRun.Stop();

        // Level 181: the bomb between the two bottom big cakes takes a life off each.
        game = HostRun.PlayLevel(181);
        PlayTutorial(game, t => t.hasPinataBig);
        Play(new IntVector2(4, 0), 3f);
        var lives = game.GetGroup(GameMatcher.PinataBig).GetEntities().Select(p => p.pinataBig.Lives).OrderBy(l => l).ToArray();
        Assert.Equal(new[] { 2, 2, 3, 3 }, lives);

        // Two hammers on the left one: its last stage shows its third sprite, then it breaks.
        BoosterHelpers.SetBoosterCount(BoosterId.Hammer, 2);
        HostRun.Run("click Hammer", "seconds 1");
        Play(new IntVector2(2, 0), 3f);
        var cake = game.GetGroup(GameMatcher.PinataBig).GetEntities().Single(p => p.pinataBig.Lives == 1);
        Assert.True(cake.spriteRenderersArray.Component.SpriteRenderers[2].enabled);
        HostRun.Run("click Hammer", "seconds 1");
        Play(new IntVector2(2, 0), 3f);
        Assert.Equal(1, Goal(game, Target.BIG_PINATA).Amount);
    }

    [Fact]
    public void BubblesAndMuffinTossesBreakFromCollapses()
    {
        // Level 15: a collapse on bubble cells pops their bubbles, each counted.
        var game = HostRun.PlayLevel(15);
        var bubbles = game.GetGroup(GameMatcher.Grass).count;
        PlayTutorial(game, t => game.GetEntitiesWithPosition(t.position.Pos).Any(e => e.hasGrass));
        Assert.Equal(15, bubbles);
        Play(new IntVector2(1, 2));
        Assert.True(Goal(game, Target.BUBBLE).Amount > 0);
        Assert.Equal(bubbles - Goal(game, Target.BUBBLE).Amount, game.GetGroup(GameMatcher.Grass).count);
        HostRun.Stop();

        // Level 141: a collapse beside a muffin toss (can toss) takes its muffins, each counted.
        game = HostRun.PlayLevel(141);
        PlayTutorial(game, t => t.hasCanToss);
        Play(new IntVector2(1, 5));
        Assert.True(Goal(game, Target.CAN_TOSS).Amount > 0);
        Assert.Contains(game.GetGroup(GameMatcher.CanToss).GetEntities(), c => c.canToss.Lives < 3);
    }

    [Fact]
    public void FlowerTutorialGuidesTwoMovesThatPaintThenBreakFlowers()
    {
        // Level 101: step 1 unlocks only columns 1-2 of rows 4-6; the red group there paints the
        // flowers (paintable breakers) of column 0 red. Step 2 unlocks columns 2-3; the blue group
        // paints column 4's flowers blue. A red collapse beside a red flower then breaks it.
        // Before step 1's move, a tap on the red pair (0, 7)-(0, 8) outside its cells is no move.
        var game = HostRun.PlayLevel(101);
        Func<IntVector2, GameEntity> at = p => game.GetTokenAt(p);
        var moves = game.gameBoardEntity.turnLimit.Value;
        var pair = at(new IntVector2(0, 7)).creationIndex;
        Play(new IntVector2(0, 7));
        Assert.Equal((moves, pair), (game.gameBoardEntity.turnLimit.Value, at(new IntVector2(0, 7)).creationIndex));
        Assert.True(at(new IntVector2(1, 4)).isInteractive);
        Play(new IntVector2(1, 4));
        Assert.All(new[] { 4, 5, 6 }, y => Assert.Equal((1, 4), (at(new IntVector2(0, y)).paintableBreaker.Lives, at(new IntVector2(0, y)).tokenColor.Value)));
        Assert.True(at(new IntVector2(3, 4)).isInteractive);
        Assert.False(at(new IntVector2(1, 4)).isInteractive);
        Play(new IntVector2(3, 4));
        Assert.All(new[] { 4, 5, 6 }, y => Assert.Equal((1, 3), (at(new IntVector2(4, y)).paintableBreaker.Lives, at(new IntVector2(4, y)).tokenColor.Value)));
        Assert.True(at(new IntVector2(1, 4)).isInteractive);
        Assert.Equal(0, Goal(game, Target.PAINTABLE_BREAKER).Amount);
        Play(new IntVector2(0, 7));
        Assert.Equal(1, Goal(game, Target.PAINTABLE_BREAKER).Amount);
    }

    [Fact]
    public void CageTutorialEndsOnTheMatchThatBreaksTheCages()
    {
        // Level 121: only the highlighted red block is playable; its collapse breaks the cages
        // (fences) around it, each counted, and unlocks the board.
        var game = HostRun.PlayLevel(121);
        Assert.True(game.GetTokenAt(new IntVector2(4, 4)).isInteractive);
        Assert.False(game.GetTokenAt(new IntVector2(0, 0)).isInteractive);
        var cages = game.GetGroup(GameMatcher.Fence).count;
        Play(new IntVector2(4, 4));
        Assert.Equal(cages - Goal(game, Target.FENCE).Amount, game.GetGroup(GameMatcher.Fence).count);
        Assert.Equal(10, Goal(game, Target.FENCE).Amount);
        Assert.True(game.GetTokenAt(new IntVector2(0, 0)).isInteractive);
    }

    [Fact]
    public void IngredientsAndKeysAreCollectedAtTheBottom()
    {
        // Level 182: the pair under an ingredient goes, the ingredient falls to the bottom row and is
        // collected (more spawn from the top while the goal is open).
        var game = HostRun.PlayLevel(182);
        Play(new IntVector2(2, 0), 3f);
        Assert.Equal(1, Goal(game, Target.INGREDIENT).Amount);
        Assert.Single(Tokens(game, t => t.isIngredientColor && t.position.Pos == new IntVector2(6, 1)));
        HostRun.Stop();

        // Level 183: the 2x2 big ingredient drops onto the bottom row and is collected whole.
        game = HostRun.PlayLevel(183);
        Play(new IntVector2(3, 0), 3f);
        Assert.Equal(1, Goal(game, Target.BIG_INGREDIENT).Amount);
        Assert.Empty(game.GetGroup(GameMatcher.BigIngredient).GetEntities());
        HostRun.Stop();

        // Level 187: key 1 reaches the bottom, is collected, and opens both locks 1.
        game = HostRun.PlayLevel(187);
        Assert.Equal(2, game.GetGroup(GameMatcher.Keylock).count);
        Play(new IntVector2(4, 0), 3f);
        Assert.Equal(1, Goal(game, Target.KEY).Amount);
        Assert.Empty(game.GetGroup(GameMatcher.Keylock).GetEntities());
    }

    [Fact]
    public void CandlesArmourGiftBoxesAndBottlesTakeTheirHits()
    {
        // Level 184: a red collapse beside a red candle lights it, and the lit candle counts.
        var game = HostRun.PlayLevel(184);
        Play(new IntVector2(1, 2));
        Assert.Equal(1, Goal(game, Target.CANDLE).Amount);
        Assert.Equal(1, Tokens(game, t => t.hasCandle && t.candle.Lit).Count());
        HostRun.Stop();

        // Level 185: armoured tokens go only as part of their colour's group (power-ups and
        // neighbours leave them); the red armoured pair and the red pair below count as red.
        game = HostRun.PlayLevel(185);
        Play(new IntVector2(0, 3));
        Assert.Equal(4, Goal(game, Target.STANDARD).Amount);
        Assert.Equal(7, Tokens(game, t => t.isArmoredToken).Count());
        HostRun.Stop();

        // Level 186: the one-life gift box opens on a hit and leaves the piece it held; the big
        // gift box (2x2) opens on a hit beside it; each is counted.
        game = HostRun.PlayLevel(186);
        Play(new IntVector2(2, 3), 3f);
        Assert.Equal(1, Goal(game, Target.GIFT_BOX).Amount);
        Assert.Empty(game.GetGroup(GameMatcher.GiftBoxToken).GetEntities());
        Play(new IntVector2(5, 3), 3f);
        Assert.Equal(1, Goal(game, Target.BIG_GIFT_BOX).Amount);
        HostRun.Stop();

        // Level 188: the 2x2 coloured bottles lose their red bottle to a red collapse, then their
        // blue one to a blue collapse; each bottle counts.
        game = HostRun.PlayLevel(188);
        var bottles = game.GetGroup(GameMatcher.ColorBottles).GetEntities().Single();
        Play(new IntVector2(2, 5));
        Assert.Equal(1, Goal(game, Target.COLOR_BOTTLES).Amount);
        Assert.Equal(new[] { TokenColorId.Blue }, bottles.colorBottles.ColorIds);
        Play(new IntVector2(5, 5));
        Assert.Equal(2, Goal(game, Target.COLOR_BOTTLES).Amount);
    }

    [Fact]
    public void AGiftBoxShowsTheColourOfThePieceItHolds()
    {
        // Level 186's neutral gift box at (2, 4), holding a red piece, takes the red skin.
        var game = HostRun.PlayLevel(186);
        var box = game.GetGroup(GameMatcher.GiftBoxToken).GetEntities().Single();
        box.giftBoxToken.InsideTokenData.itemColor = (int) TokenColorId.Red;
        box.ReplaceGiftBoxToken(box.giftBoxToken.Lives, box.giftBoxToken.InsideTokenData);
        EngineLoop.RunFrames(2);
        Assert.Equal((int) TokenColorId.None, box.tokenColor.Value);
        Assert.Equal("red", box.skeletonAnimation.Component.skeleton.SkinName);
    }

    [Fact]
    public void PortalsCrossSectionsWildcardsAndSwitchyRockets()
    {
        // Level 189: column 4 is cut at row 4; the piece on portal entrance A (4, 5) drops through
        // to exit A (4, 3) when the red pair below the exit goes.
        var game = HostRun.PlayLevel(189);
        Assert.Single(game.GetGroup(GameMatcher.PortalEnter).GetEntities());
        var onEntrance = game.GetTokenAt(new IntVector2(4, 5)).id.Id;
        Play(new IntVector2(3, 2), 3f);
        Assert.True(game.GetEntityWithId(onEntrance).position.Pos.y < 4);
        HostRun.Stop();

        // Level 190: the bomb beside the cross section breaks it, and the two red pieces it
        // covered appear in their cells.
        game = HostRun.PlayLevel(190);
        Assert.Equal(2, game.GetGroup(GameMatcher.CrossSectionAffected).count);
        Play(new IntVector2(3, 4), 3f);
        Assert.Empty(game.GetGroup(GameMatcher.CrossSection).GetEntities());
        Assert.Empty(game.GetGroup(GameMatcher.CrossSectionAffected).GetEntities());
        HostRun.Stop();

        // Level 191: after a move the wildcard takes its next colour and the switchy rockets turn.
        game = HostRun.PlayLevel(191);
        var wildcard = Tokens(game, t => t.isWildcard).Single();
        var rockets = game.GetGroup(GameMatcher.SwitchyRocket).GetEntities().OrderBy(r => r.position.Pos.x).ToArray();
        Assert.Equal(new[] { OnGridOriantation.Horizontal, OnGridOriantation.Vertical }, rockets.Select(r => r.lineKiller.Oriantation));
        Play(new IntVector2(1, 6), 3f);
        Assert.NotEqual((int)TokenColorId.Red, wildcard.tokenColor.Value);
        Assert.Equal(new[] { OnGridOriantation.Vertical, OnGridOriantation.Horizontal }, rockets.Select(r => r.lineKiller.Oriantation));
    }
}
