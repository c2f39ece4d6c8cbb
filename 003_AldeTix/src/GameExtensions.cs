/*
 * Builds entities in the Entitas game context and looks them up by board position. The entities
 * are short-lived visual effects, powerups, board mechanics, plain tokens, grid pieces and
 * fly-to-HUD animations. Most effects get Poolable, a ViewPosition, an asset path and a lifetime
 * set through AddDestroyAfterTimeToEntity. Board pieces get Token, Position and a group id from
 * AddTokenId, which advances a counter held on the context. Multi-cell pieces create a parent
 * entity drawn at the averaged centre, plus four cell entities that share one group id and point
 * back to the parent through OwnerId. Reshuffle permutes standard tokens until NoMovesChecker
 * finds a move, then tweens their views with DOTween.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Ingame.GameBoard;
using AldeTix.Services;
using TypeSafe;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Every public method is an extension on GameContext or GameEntity, so callers write
/// context.CreateX(...). The helpers hold no state of their own; the only shared state is the token
/// group counter kept on the context.
/// </summary>
public static class GameExtensions
{
    /// <summary>
    /// The lifetime is the configured effect duration divided by the simulation speed, so a faster
    /// simulation shortens it. For example, a duration of 1.5 at speed 3 gives an entity removed
    /// after 0.5.
    /// </summary>
    public static void CreateStanderdTokenExplosionEffect(this GameContext context, IntVector2 position, int color)
    {
        var explosion = context.CreateEntity();
        explosion.isPoolable = true;
        // The colour is stored on the entity so whatever builds the view can tint the explosion to
        // match the destroyed token.
        explosion.AddStandardTokenExplosion(color);
        explosion.AddViewPosition((Vector2) position);
        explosion.AddAsset(SRResources.Effects.BreakingExplosion.Path);
        AddDestroyAfterTimeToEntity(explosion,
            SettingsService.PowerupsSettings.ExplosionEffectDuration /
            SettingsService.PowerupsSettings.ExplosionSimulationSpeed);
    }

    /// <summary>
    /// Places the powerup-creation effect at the cell and keeps it for one time unit.
    /// </summary>
    public static void CreatePowerupEffectEntity(this GameContext context, IntVector2 position)
    {
        var effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.isCreatePowerupEffect = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.CreatePowerupFx.Path);
        AddDestroyAfterTimeToEntity(effect, 1);
    }

    /// <summary>
    /// Unlike the other effects, this one gets neither a ViewPosition nor a DestroyAfterTime timer.
    /// It only carries the id of the powerup it belongs to, and the entity is returned so the
    /// caller keeps hold of it.
    /// </summary>
    public static GameEntity CreatePowerupGlowEffectEntity(this GameContext context, int powerupsId)
    {
        var effect = context.CreateEntity();
        effect.AddPowerupGlowEffect(powerupsId);
        effect.isPoolable = true;
        effect.AddAsset(SRResources.Effects.PowerupGlowFX.Path);

        return effect;
    }

    /// <summary>
    /// The four line effects below are built identically: a LineKillerViewEffect holding the
    /// direction, the cell position and a three-unit lifetime. Only the asset path differs. Each
    /// returns the entity to the caller.
    /// </summary>
    public static GameEntity CreateLineKillerEffectEntity(this GameContext context, IntVector2 position, Direction dir)
    {
        var effect = context.CreateEntity();
        effect.AddLineKillerViewEffect(dir);
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.SlicerFx.Path);
        AddDestroyAfterTimeToEntity(effect, 3);

        return effect;
    }

    /// <summary>
    /// Same layout as CreateLineKillerEffectEntity, with the switchy rocket asset.
    /// </summary>
    public static GameEntity CreateSwitchyRocketEffectEntity(this GameContext context, IntVector2 position,
        Direction dir)
    {
        var effect = context.CreateEntity();
        effect.AddLineKillerViewEffect(dir);
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.SwitchyRocketFx.Path);
        AddDestroyAfterTimeToEntity(effect, 3);

        return effect;
    }

    /// <summary>
    /// Same layout as CreateLineKillerEffectEntity, with the big slicer asset.
    /// </summary>
    public static GameEntity CreateBigLineKillerEffectEntity(this GameContext context, IntVector2 position,
        Direction dir)
    {
        var effect = context.CreateEntity();
        effect.AddLineKillerViewEffect(dir);
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.BigSlicerFx.Path);
        AddDestroyAfterTimeToEntity(effect, 3);

        return effect;
    }

    /// <summary>
    /// Same layout as CreateLineKillerEffectEntity, with the big switchy rocket asset.
    /// </summary>
    public static GameEntity CreateBigSwitchyRocketEffectEntity(this GameContext context, IntVector2 position,
        Direction dir)
    {
        var effect = context.CreateEntity();
        effect.AddLineKillerViewEffect(dir);
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.BigSwitchyRocketFx.Path);
        AddDestroyAfterTimeToEntity(effect, 3);

        return effect;
    }

    /// <summary>
    /// Bomb visual at the cell with a two-unit lifetime; it carries no extra component beyond view
    /// position and asset.
    /// </summary>
    public static void CreateAreaKillerEffectEntity(this GameContext context, IntVector2 position)
    {
        var explosion = context.CreateEntity();
        explosion.isPoolable = true;
        explosion.AddViewPosition((Vector2) position);
        explosion.AddAsset(SRResources.Effects.BombFX.Path);
        AddDestroyAfterTimeToEntity(explosion, 2);
    }

    /// <summary>
    /// The lifetime equals timeToExplode, so the animation lasts exactly as long as the delay the
    /// caller passes in.
    /// </summary>
    public static void CreateRainbowAnimation(this GameContext context, IntVector2 position, float timeToExplode)
    {
        var effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.RainbowAnimationFX.Path);
        effect.isSingleRainbowAnimation = true;
        AddDestroyAfterTimeToEntity(effect, timeToExplode);
    }

    /// <summary>
    /// Drawn from startPosition, while the RainbowRay component carries the end cell for whatever
    /// steers the trail. It is removed after two units.
    /// </summary>
    public static void CreateRainbowRay(this GameContext context, IntVector2 startPosition, IntVector2 endPosition)
    {
        var effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) startPosition);
        effect.AddAsset(SRResources.Effects.RainbowTrailFX.Path);
        effect.AddRainbowRay(endPosition);
        AddDestroyAfterTimeToEntity(effect, 2);
    }

    /// <summary>
    /// No DestroyAfterTime timer is attached; only the isRainbowHighlightOnToken flag marks it, so
    /// its lifetime is decided elsewhere.
    /// </summary>
    public static void CreateRainbowHighlightOnTokenEffect(this GameContext context, IntVector2 position)
    {
        var effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.RainbowTokenHighlightFX.Path);
        effect.isRainbowHighlightOnToken = true;
    }

    /// <summary>
    /// Flagged isTokenTouchedByRainbowEffect and removed after one unit.
    /// </summary>
    public static void CreateTokenTouchedByRainbowEffect(this GameContext context, IntVector2 position)
    {
        var effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.TokenTouchedByRainbowFX.Path);
        effect.isTokenTouchedByRainbowEffect = true;
        AddDestroyAfterTimeToEntity(effect, 1);
    }

    /// <summary>
    /// Plain positioned effect with a 1.5-unit lifetime.
    /// </summary>
    public static void CreateRainbowExplodeEffect(this GameContext context, IntVector2 position)
    {
        var effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.RainbowExplodeFX.Path);
        AddDestroyAfterTimeToEntity(effect, 1.5f);
    }

    /// <summary>
    /// Longest-lived of the plain effects here, at five units.
    /// </summary>
    public static void CreateDoubleRainbowEffect(this GameContext context, IntVector2 position)
    {
        var effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.DoubleRainbowFX.Path);
        AddDestroyAfterTimeToEntity(effect, 5);
    }

    /// <summary>
    /// Plain positioned effect with a two-unit lifetime.
    /// </summary>
    public static void CreateDoubleSodaEffect(this GameContext context, IntVector2 position)
    {
        var effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.DoubleSodaFX.Path);
        AddDestroyAfterTimeToEntity(effect, 2);
    }

    /// <summary>
    /// Stores the mug colour on the effect so its view can match the broken mug; removed after 1.5
    /// units.
    /// </summary>
    public static void CreateMugBreakEffect(this GameContext context, IntVector2 position, TokenColorId colorId)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddMugBreakFx(colorId);
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.MugBreakingFX.Path);
        AddDestroyAfterTimeToEntity(effect, 1.5f);
    }

    /// <summary>
    /// Besides the colour, the BoxBreakFx component carries the stage value passed in, letting one
    /// asset show different breaking steps.
    /// </summary>
    public static void CreateBoxBreakEffect(this GameContext context, IntVector2 position, TokenColorId colorId,
        int stage)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddBoxBreakFx(colorId, stage);
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.BoxBreaking.BoxBreakingFX.Path);
        AddDestroyAfterTimeToEntity(effect, 1.5f);
    }

    /// <summary>
    /// Plain positioned effect removed after one unit.
    /// </summary>
    public static void CreatePopcornExplosionEffect(this GameContext context, IntVector2 position)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.PopcornExplosionFX.Path);
        AddDestroyAfterTimeToEntity(effect, 1);
    }

    /// <summary>
    /// Plain positioned effect removed after one unit.
    /// </summary>
    public static void CreatePinataExplosionEffect(this GameContext context, IntVector2 position)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.PinataExplosionFX.Path);
        AddDestroyAfterTimeToEntity(effect, 1);
    }

    /// <summary>
    /// No ViewPosition is set; the target cell travels inside the HammerAnimation component
    /// instead. The entity lives for four units.
    /// </summary>
    public static void CreateHammerAnimationEffect(this GameContext context, IntVector2 position)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddAsset(SRResources.Effects.BoosterAnimations.HammerAnimation.Path);
        effect.AddHammerAnimation(position);

        AddDestroyAfterTimeToEntity(effect, 4f);
    }

    /// <summary>
    /// Holds only the column index, not a cell, and lives for six units.
    /// </summary>
    public static void CreateColumnKillerAnimationEffect(this GameContext context, int columnOfUse)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddAsset(SRResources.Effects.BoosterAnimations.ColumnKillerFx.Path);
        effect.AddColumnKillerAnimation(columnOfUse);

        AddDestroyAfterTimeToEntity(effect, 6f);
    }

    /// <summary>
    /// The lifetime is read from the booster animation data supplied by BoosterAnimationsService,
    /// not from a constant, so it changes when that data changes.
    /// </summary>
    public static void CreatePizzaCutterAnimationEffect(this GameContext context, int rowOfUse)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddAsset(SRResources.Effects.BoosterAnimations.PizzaCutterFX.Path);
        effect.AddPizzaCutterAnimation(rowOfUse);

        AddDestroyAfterTimeToEntity(effect, ServiceRegistry.Get<BoosterAnimationsService>()
            .GetBoosterAnimationSo().PizzaCutter_DestroyTime);
    }

    /// <summary>
    /// Flagged isBubbleDestroyFx and removed after one unit.
    /// </summary>
    public static void CreateBubbleDestroyEffect(this GameContext context, IntVector2 position)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.isBubbleDestroyFx = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.BubbleDestroyFx.Path);
        AddDestroyAfterTimeToEntity(effect, 1);
    }

    /// <summary>
    /// Has no position component. The whisk sound starts as soon as the entity is created, not when
    /// its view appears, and the entity lasts four units.
    /// </summary>
    public static void CreateBoosterReshufflerAnimationEffect(this GameContext context)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddAsset(SRResources.Effects.BoosterAnimations.WhiskFx.Path);
        AudioController.PlaySound(false, "SFX_WhiskBooster");
        AddDestroyAfterTimeToEntity(effect, 4f);
    }

    /// <summary>
    /// Linked to a token group id through TokenHighlightForPowerupCreation. It gets no position and
    /// no timer, so something else must end it.
    /// </summary>
    public static void CreateCombineIntoPowerupHighlightEffect(this GameContext context, int tokensId)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddTokenHighlightForPowerupCreation(tokensId);
        effect.AddAsset(SRResources.Effects.TokenHighlightForPowerupCreationFX.Path);
    }

    /// <summary>
    /// Shares the marmalade asset with CreateSpreadingJellyDestroyEffect; this variant carries the
    /// colour being replaced and lasts 0.7 units.
    /// </summary>
    public static void CreateSpreadingJellyEffect(this GameContext context, TokenColorId colorToReplace,
        IntVector2 position)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddSpreadingJellyFx(colorToReplace);
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.MarmoladeFx.Path);
        AddDestroyAfterTimeToEntity(effect, 0.7f);
    }

    /// <summary>
    /// Same asset as the spreading variant, told apart by the isSpreadingJellyDestroy flag, and
    /// lasts one unit.
    /// </summary>
    public static void CreateSpreadingJellyDestroyEffect(this GameContext context, IntVector2 position)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.isSpreadingJellyDestroy = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.MarmoladeFx.Path);
        AddDestroyAfterTimeToEntity(effect, 1f);
    }

    /// <summary>
    /// Flagged isCageDestroy and removed after one unit.
    /// </summary>
    public static void CreateCageDestroyEffect(this GameContext context, IntVector2 position)
    {
        GameEntity effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.isCageDestroy = true;
        effect.AddViewPosition((Vector2) position);
        effect.AddAsset(SRResources.Effects.CageBreakingFx.Path);
        AddDestroyAfterTimeToEntity(effect, 1f);
    }

    /// <summary>
    /// Takes a Vector2 rather than a cell, so it can sit at the centre of a multi-cell can toss;
    /// removed after one unit.
    /// </summary>
    public static void CreateCanTossDestroyEffect(this GameContext context, Vector2 position)
    {
        var effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition(position);
        effect.AddAsset(SRResources.Effects.CanTossExplosion.Path);
        AddDestroyAfterTimeToEntity(effect, 1);
    }

    /// <summary>
    /// Starts at the world position of the moves counter in the HUD, taken from
    /// LevelCompleteService. The target cell goes into CometFromHudToGridOnWin. No timer is set.
    /// </summary>
    public static void CreateCometFromHudMoveToPowerupCreationPosition(this GameContext context,
        IntVector2 targetPosition)
    {
        var comet = context.CreateEntity();
        comet.isPoolable = true;
        comet.AddViewPosition((Vector2) ServiceRegistry.Get<LevelCompleteService>().MovesCounter.transform.position);
        comet.AddAsset(SRResources.Effects.CometFromHudToGridOnWin.Path);
        comet.AddCometFromHudToGridOnWin(targetPosition);
    }

    /// <summary>
    /// Takes a free Vector2 position and lasts one unit.
    /// </summary>
    public static void CreateCoinCollectedEffect(this GameContext context, Vector2 position)
    {
        var effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition(position);
        effect.AddAsset(SRResources.Effects.CoinCollectedFx.Path);
        AddDestroyAfterTimeToEntity(effect, 1);
    }

    /// <summary>
    /// Same as the coin effect but with the star asset.
    /// </summary>
    public static void CreateStartCollectedEffect(this GameContext context, Vector2 position)
    {
        var effect = context.CreateEntity();
        effect.isPoolable = true;
        effect.AddViewPosition(position);
        effect.AddAsset(SRResources.Effects.StarCollectedFx.Path);
        AddDestroyAfterTimeToEntity(effect, 1);
    }

    /// <summary>
    /// A movable, poolable powerup token with a fixed orientation. It only becomes interactive
    /// after MakeInteractableAfterDelay's delay, and AddTokenId gives it its own group id.
    /// </summary>
    public static GameEntity CreateLineKillerPowerup(this GameContext context, IntVector2 position,
        OnGridOriantation orientation)
    {
        var entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddPosition(position);
        entity.isMovable = true;
        entity.isPowerup = true;
        entity.isPoolable = true;
        entity.AddLineKiller(orientation);
        entity.AddAsset("PowerUps/LineKiller");
        entity.isScalableOnFalling = true;
        entity.isAnimateOnLanding = true;

        // Leaving isInteractive unset here and turning it on after the delay keeps a freshly
        // spawned powerup from reacting during its first half unit.
        MakeInteractableAfterDelay(context, entity);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Identical to the overload above except that the orientation is drawn at random.
    /// </summary>
    public static GameEntity CreateLineKillerPowerup(this GameContext context, IntVector2 position)
    {
        var entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddPosition(position);
        entity.isMovable = true;
        entity.isPowerup = true;
        entity.isPoolable = true;
        // The integer Random.Range excludes its upper bound, so this yields only 0 or 1 before the
        // cast.
        var orientation = (OnGridOriantation) UnityEngine.Random.Range(0, 2);
        entity.AddLineKiller(orientation);
        entity.AddAsset("PowerUps/LineKiller");

        entity.isScalableOnFalling = true;
        entity.isAnimateOnLanding = true;

        MakeInteractableAfterDelay(context, entity);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Unlike the single line killer, this is not flagged movable, gets no falling or landing
    /// animation flags and skips the interactivity delay.
    /// </summary>
    public static GameEntity CreateDoubleLineKillerPowerup(this GameContext context, IntVector2 position)
    {
        var entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddPosition(position);
        entity.isPowerup = true;
        entity.isPoolable = true;
        entity.isDoubleLineKiller = true;
        entity.AddAsset("PowerUps/DoubleLineKiller");

        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Built on CreateDoubleLineKillerPowerup, so it inherits that asset, position and group id,
    /// and only adds the isDoubleSwitchyRocket flag.
    /// </summary>
    public static GameEntity CreateDoubleSwitchyRocketPowerup(this GameContext context, IntVector2 position)
    {
        GameEntity entity = context.CreateDoubleLineKillerPowerup(position);
        entity.isDoubleSwitchyRocket = true;
        return entity;
    }

    /// <summary>
    /// Also built on CreateDoubleLineKillerPowerup; the isMixSwitchyRocket flag is the only
    /// difference.
    /// </summary>
    public static GameEntity CreateMixSwitchyRocketLineKillerPowerup(this GameContext context, IntVector2 position)
    {
        GameEntity entity = context.CreateDoubleLineKillerPowerup(position);
        entity.isMixSwitchyRocket = true;

        return entity;
    }

    /// <summary>
    /// Follows the same pattern as the line killer: movable, poolable, falling and landing flags,
    /// delayed interactivity, own group id.
    /// </summary>
    public static GameEntity CreateAreaKillerPowerup(this GameContext context, IntVector2 position)
    {
        var entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddPosition(position);
        entity.isMovable = true;
        entity.isPowerup = true;
        entity.isPoolable = true;
        entity.isAreaKiller = true;
        entity.AddAsset("PowerUps/AreaKiller");
        entity.isScalableOnFalling = true;
        entity.isAnimateOnLanding = true;

        MakeInteractableAfterDelay(context, entity);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Not flagged poolable, unlike most powerups here. enableOnViewAdded is copied to the entity's
    /// isEnableOnViewAdded flag.
    /// </summary>
    public static GameEntity CreateRainbow(this GameContext context, IntVector2 position,
        int tokenColor, bool enableOnViewAdded = true)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(position);
        entity.isToken = true;
        entity.isPowerup = true;
        entity.isMovable = true;

        // A colour value of 6 is replaced by a random entry of TokenColorIdHelper.Colors. Any
        // other value is kept as passed.
        if (tokenColor == 6)
        {
            tokenColor = (int) TokenColorIdHelper.Colors[UnityEngine.Random.Range(0, TokenColorIdHelper.Colors.Length)];
        }

        entity.AddRainbow(tokenColor);
        // The asset name is built from the enum name of the final colour, so each colour needs its
        // own Rainbow prefab.
        entity.AddAsset("PowerUps/Rainbow" + ((TokenColorId) tokenColor));
        entity.isAnimateOnLanding = true;
        entity.isEnableOnViewAdded = enableOnViewAdded;

        MakeInteractableAfterDelay(context, entity);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Movable and poolable, but gets no interactivity delay and no landing flags.
    /// </summary>
    public static GameEntity CreateMultipleLinesKillerPowerup(this GameContext context, IntVector2 position)
    {
        GameEntity entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddPosition(position);
        entity.isMovable = true;
        entity.isPowerup = true;
        entity.isPoolable = true;
        entity.isMultipleLineKiller = true;
        entity.AddAsset("PowerUps/MultipleLinesKiller");
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Carries both isMultipleLineKiller and isMixSwitchyRocket, so code that checks either flag
    /// will match it.
    /// </summary>
    public static GameEntity CreateMultipleSwitchyRocketPowerup(this GameContext context, IntVector2 position)
    {
        GameEntity entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddPosition(position);
        entity.isMovable = true;
        entity.isPowerup = true;
        entity.isPoolable = true;
        entity.isMultipleLineKiller = true;
        entity.isMixSwitchyRocket = true;
        entity.AddAsset("PowerUps/MultipleSwitchyRocket");
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Only the token, position, movement and isBigAreaKiller flags are set, and it gets its own
    /// group id.
    /// </summary>
    public static GameEntity CreateBigAreaKillerPowerup(this GameContext context, IntVector2 position)
    {
        GameEntity entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddPosition(position);
        entity.isMovable = true;
        entity.isPowerup = true;
        entity.isPoolable = true;
        entity.isBigAreaKiller = true;
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Poolable and movable, flagged isDoubleRainbow, with no interactivity delay.
    /// </summary>
    public static GameEntity CreateDoubleRainbowPowerup(this GameContext context, IntVector2 position)
    {
        var entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddPosition(position);
        entity.isMovable = true;
        entity.isPowerup = true;
        entity.isPoolable = true;
        entity.isDoubleRainbow = true;
        entity.AddAsset("PowerUps/DoubleRainbow");

        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Returns nothing. It reuses the coloured Rainbow asset and stores the colour in
    /// MixRainbowLineKiller, so it looks like a rainbow of that colour.
    /// </summary>
    public static void CreateMixRainbowLineKillerPowerup(this GameContext context, IntVector2 position, int color)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(position);
        entity.isToken = true;
        entity.isPowerup = true;
        entity.isMovable = true;
        entity.AddMixRainbowLineKiller(color);
        entity.AddAsset("PowerUps/Rainbow" + ((TokenColorId) color));
        entity.isEnableOnViewAdded = true;

        AddTokenId(context, entity);
    }

    /// <summary>
    /// Same as the rainbow and line killer mix, with isMixSwitchyRocket added on top.
    /// </summary>
    public static void CreateMixRainbowSwitchyRocketPowerup(this GameContext context, IntVector2 position, int color)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(position);
        entity.isToken = true;
        entity.isPowerup = true;
        entity.isMovable = true;
        entity.AddMixRainbowLineKiller(color);
        entity.isMixSwitchyRocket = true;
        entity.AddAsset("PowerUps/Rainbow" + ((TokenColorId) color));
        entity.isEnableOnViewAdded = true;

        AddTokenId(context, entity);
    }

    /// <summary>
    /// Same rainbow asset and colour scheme, but the colour is stored in MixRainbowAreaKiller.
    /// </summary>
    public static void CreateMixRainbowAreaKillerPowerup(this GameContext context, IntVector2 position, int color)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(position);
        entity.isToken = true;
        entity.isPowerup = true;
        entity.isMovable = true;
        entity.AddMixRainbowAreaKiller(color);
        entity.AddAsset("PowerUps/Rainbow" + ((TokenColorId) color));
        entity.isEnableOnViewAdded = true;

        AddTokenId(context, entity);
    }

    /// <summary>
    /// Spawns a separate helper entity whose DelayedAction fires after 0.5. The powerup itself gets
    /// no timer component.
    /// </summary>
    private static void MakeInteractableAfterDelay(GameContext context, GameEntity powerup)
    {
        var entity = context.CreateEntity();
        // The helper entity is passed as its own action parameter. The callback ignores that
        // parameter and acts on the captured powerup.
        entity.AddDelayedAction(0.5f, entity, new GenericAction<GameEntity>(entityParam =>
        {
            // In Entitas, a destroyed entity reports isEnabled as false. The check therefore stops
            // the flag from being written to a powerup removed during the delay.
            if (powerup.isEnabled)
                powerup.isInteractive = true;
        }));
    }

    /// <summary>
    /// A bare marker entity that exists only for liveTime. It carries no position or asset.
    /// </summary>
    public static void CreateFallingHolder(this GameContext context, float liveTime)
    {
        var entity = context.CreateEntity();
        entity.isFallingHolder = true;
        AddDestroyAfterTimeToEntity(entity, liveTime);
    }

    /// <summary>
    /// Creates a parent entity with a view at the centre of the cells and four movable token cells
    /// owned by it. positions must hold at least four entries, because indices 0 to 3 are read.
    /// </summary>
    public static GameEntity CreateBigIngredient(this GameContext context, List<IntVector2> positions)
    {
        var bigIngredient = context.CreateEntity();
        bigIngredient.isBigIngredient = true;
        bigIngredient.AddAsset("Mechanics/BigIngredient");

        // For example, cells (2,3), (3,3), (2,4) and (3,4) give a centre of (2.5, 3.5).
        Vector2 middle = GetMiddleOfFourPoints(positions);
        bigIngredient.AddViewPosition(middle);

        var ingredients = new List<GameEntity>();
        for (int i = 0; i < 4; ++i)
        {
            var ingredient = context.CreateEntity();
            ingredient.isToken = true;
            ingredient.AddPosition(positions[i]);
            // The parent's id component is read right after CreateEntity; each cell stores it in
            // OwnerId so it can be traced back to the parent.
            ingredient.AddOwnerId(bigIngredient.id.Id);
            ingredients.Add(ingredient);

            ingredient.isMovable = true;
        }

        // The list overload of AddTokenId gives all four cells the same group id, which marks them
        // as one piece.
        AddTokenId(context, ingredients);

        return bigIngredient;
    }

    /// <summary>
    /// The GasStove component starts at 2.
    /// </summary>
    public static GameEntity CreateGasStove(this GameContext context, IntVector2 position)
    {
        var entity = context.CreateEntity();
        entity.isToken = true;
        entity.isMovable = true;
        entity.AddAsset("Mechanics/Popcorn");
        entity.AddPosition(position);
        entity.AddGasStove(2);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// The Platter component starts with false and -1.
    /// </summary>
    public static GameEntity CreatePlatter(this GameContext context, IntVector2 position)
    {
        var entity = context.CreateEntity();
        entity.isToken = true;
        entity.isMovable = true;
        entity.AddAsset("Mechanics/Platter");
        entity.AddPosition(position);
        entity.AddPlatter(false, -1);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Marked isPredefinedToken and not poolable, unlike the random-orientation overload below,
    /// which sets neither flag.
    /// </summary>
    public static GameEntity CreateSwitchyRocket(this GameContext context, IntVector2 position,
        OnGridOriantation orientation)
    {
        var entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddPosition(position);
        entity.isMovable = true;
        entity.isPowerup = true;
        entity.isPredefinedToken = true;
        entity.AddLineKiller(orientation);
        entity.isSwitchyRocket = true;
        entity.AddAsset("PowerUps/SwitchyRocket");
        entity.isScalableOnFalling = true;
        entity.isAnimateOnLanding = true;

        MakeInteractableAfterDelay(context, entity);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// The orientation is drawn as 0 or 1 at random. This overload leaves out isPredefinedToken.
    /// </summary>
    public static GameEntity CreateSwitchyRocket(this GameContext context, IntVector2 position)
    {
        var entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddPosition(position);
        entity.isMovable = true;
        entity.isPowerup = true;
        var orientation = (OnGridOriantation) UnityEngine.Random.Range(0, 2);
        entity.AddLineKiller(orientation);
        entity.isSwitchyRocket = true;
        entity.AddAsset("PowerUps/SwitchyRocket");
        entity.isScalableOnFalling = true;
        entity.isAnimateOnLanding = true;

        MakeInteractableAfterDelay(context, entity);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Not flagged movable, so it keeps its cell when tokens around it fall.
    /// </summary>
    public static GameEntity CreateBerryBasket(this GameContext context, IntVector2 position)
    {
        var basket = context.CreateEntity();
        basket.isToken = true;
        basket.AddAsset("Mechanics/BerryBasket");
        basket.AddPosition(position);

        basket.isBerryBasket = true;

        AddTokenId(context, basket);

        return basket;
    }

    /// <summary>
    /// Movable, with falling and landing animation flags and its own group id.
    /// </summary>
    public static GameEntity CreateSmallPinata(this GameContext context, IntVector2 position)
    {
        var pinata = context.CreateEntity();
        pinata.isToken = true;
        pinata.AddAsset("Mechanics/Pinata");
        pinata.AddPosition(position);
        pinata.isPinataSmall = true;
        pinata.isMovable = true;
        pinata.isScalableOnFalling = true;
        pinata.isAnimateOnLanding = true;

        AddTokenId(context, pinata);

        return pinata;
    }

    /// <summary>
    /// Both bool arguments go straight into the SpreadingJelly component. justCreatedFromInside
    /// becomes a separate entity flag. The jelly is not flagged movable.
    /// </summary>
    public static GameEntity CreateSpreadingJelly(this GameContext context, IntVector2 position, bool visibleAtCreate = true,
        bool createdFromSpreading = false, bool justCreatedFromInside = false)
    {
        GameEntity entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddAsset("Mechanics/SpreadingJelly");
        entity.AddPosition(position);
        entity.isJustCreatedFromInside = justCreatedFromInside;
        entity.AddSpreadingJelly(visibleAtCreate, createdFromSpreading);
        AddTokenId(context, entity);
        return entity;
    }

    /// <summary>
    /// Movable token flagged isMarmaladeJar, with its own group id.
    /// </summary>
    public static GameEntity CreateMarmaladeJar(this GameContext context, IntVector2 position)
    {
        GameEntity entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddAsset("Mechanics/MarmaladeJar");
        entity.AddPosition(position);
        entity.isMovable = true;
        entity.isMarmaladeJar = true;
        AddTokenId(context, entity);
        return entity;
    }

    /// <summary>
    /// Counts as a standard token with a real colour, so colour-based logic matches it, while
    /// isWildcard tells it apart.
    /// </summary>
    public static GameEntity CreateWildcard(this GameContext context, IntVector2 pos, TokenColorId color)
    {
        GameEntity entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddAsset("Mechanics/Wildcard");
        entity.AddPosition(pos);
        entity.isInteractive = true;
        entity.AddTokenColor((int) color);
        entity.isMovable = true;
        entity.isInteractive = true;
        entity.isStandardToken = true;
        entity.isWildcard = true;
        AddTokenId(context, entity);
        return entity;
    }

    /// <summary>
    /// Starts with -1 as its token colour and 2 in PaintableBreaker; it falls and animates like a
    /// normal token.
    /// </summary>
    public static GameEntity CreatePaintableBreaker(this GameContext context, IntVector2 position)
    {
        var entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddAsset("Mechanics/PaintableBreaker");
        entity.AddPosition(position);
        entity.AddPaintableBreaker(2);
        entity.AddTokenColor(-1);
        entity.isMovable = true;
        entity.isScalableOnFalling = true;
        entity.isAnimateOnLanding = true;
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// The parent holds the lives count and is drawn at the centre. The four cells are tokens owned
    /// by it but, unlike big ingredient cells, are not flagged movable.
    /// </summary>
    public static GameEntity CreateCanToss(this GameContext context, List<IntVector2> positions, int lives)
    {
        GameEntity bigCan = context.CreateEntity();
        bigCan.AddCanToss(lives);
        bigCan.AddAsset("Mechanics/CanToss");
        bigCan.isBigToken = true;

        Vector2 middle = GetMiddleOfFourPoints(positions);
        bigCan.AddViewPosition(middle);

        var cans = new List<GameEntity>();
        for (int i = 0; i < 4; ++i)
        {
            var can = context.CreateEntity();
            can.isToken = true;
            can.AddPosition(positions[i]);
            can.AddOwnerId(bigCan.id.Id);
            cans.Add(can);
        }

        AddTokenId(context, cans);

        return bigCan;
    }

    /// <summary>
    /// The parent starts with 3 in PinataBig and an empty DamageSources set, so the sets of source
    /// ids can be tracked on the parent.
    /// </summary>
    public static GameEntity CreateBigPinata(this GameContext context, List<IntVector2> positions)
    {
        GameEntity bigPinata = context.CreateEntity();
        bigPinata.AddPinataBig(3);
        bigPinata.AddAsset("Mechanics/BigPinata");
        bigPinata.AddDamageSources(new HashSet<int>());
        bigPinata.isBigToken = true;

        Vector2 middle = GetMiddleOfFourPoints(positions);
        bigPinata.AddViewPosition(middle);

        var pinatas = new List<GameEntity>();
        for (int i = 0; i < 4; ++i)
        {
            var pinata = context.CreateEntity();
            pinata.isToken = true;
            pinata.AddPosition(positions[i]);
            pinata.AddOwnerId(bigPinata.id.Id);
            pinatas.Add(pinata);
        }

        AddTokenId(context, pinatas);

        return bigPinata;
    }

    /// <summary>
    /// The parent stores the list of bottle colours and is drawn at the centre; it has four owned
    /// cells sharing one group id.
    /// </summary>
    public static GameEntity CreateColoredBottles(this GameContext context, List<IntVector2> positions,
        List<TokenColorId> colorIds)
    {
        var coloredBottles = context.CreateEntity();
        coloredBottles.AddColorBottles(colorIds);
        coloredBottles.AddAsset("Mechanics/ColorBottles");

        Vector2 middle = GetMiddleOfFourPoints(positions);
        coloredBottles.AddViewPosition(middle);

        var bottles = new List<GameEntity>();
        for (int i = 0; i < 4; ++i)
        {
            var bottle = context.CreateEntity();
            bottle.isToken = true;
            bottle.AddPosition(positions[i]);
            bottle.AddOwnerId(coloredBottles.id.Id);
            bottles.Add(bottle);
        }

        AddTokenId(context, bottles);

        return coloredBottles;
    }

    /// <summary>
    /// Every value needed for the flight goes into TargetFlyAnimation. updateGoalCounter is passed
    /// through unchanged. The entity is not poolable.
    /// </summary>
    public static GameEntity CreateFlyingTarget(this GameContext context, Target target, int color,
        Vector3 initialScale, Vector2 startingPosition, bool updateGoalCounter = true)
    {
        var entity = context.CreateEntity();
        entity.AddAsset("TokenSprite");
        entity.AddTargetFlyAnimation(target, color, initialScale, startingPosition, updateGoalCounter);

        return entity;
    }

    /// <summary>
    /// Unlike the other fly animations, the asset is taken from the generated resource Name rather
    /// than a path string.
    /// </summary>
    public static GameEntity CreateFlyingCoin(this GameContext context, Vector2 startingPosition)
    {
        GameEntity entity = context.CreateEntity();
        entity.isPoolable = true;
        entity.AddAsset(SRResources._3dCoin.Name);
        entity.AddCoinFlyAnimation(startingPosition);

        return entity;
    }

    /// <summary>
    /// Uses the shared TokenSprite asset; only the start point is stored.
    /// </summary>
    public static void CreateFlyingBerry(this GameContext context, Vector2 startingPosition)
    {
        var entity = context.CreateEntity();
        entity.AddAsset("TokenSprite");
        entity.AddBerryFlyAnimation(startingPosition);
    }

    /// <summary>
    /// Poolable, unlike the berry and target flights, and stores the bottle colour next to the
    /// start point.
    /// </summary>
    public static void CreateFlyingColoredBottle(this GameContext context, Vector2 startingPosition,
        TokenColorId colorId)
    {
        var entity = context.CreateEntity();
        entity.isPoolable = true;
        entity.AddAsset("TokenSprite");
        entity.AddColoredBottleFlyAnimation(startingPosition, colorId);
    }

    /// <summary>
    /// The corner entity is always created and positioned. An asset is added only when
    /// BoardCornersLogic returns a non-empty name for the given neighbours.
    /// </summary>
    public static GameEntity CreateCorner(this GameContext context, int column, int row,
        CornerNeighbours neighbours)
    {
        var corner = context.CreateEntity();
        corner.isCorner = true;
        corner.AddPosition(new IntVector2(column, row));
        string cornerName = BoardCornersLogic.GetCornersNameBasedOnNeighbours(neighbours);
        if (!string.IsNullOrEmpty(cornerName))
            corner.AddAsset("Grid/" + cornerName);

        return corner;
    }

    /// <summary>
    /// Grid cells are flagged isGrid and are what GetGridAt finds at a position.
    /// </summary>
    public static GameEntity CreateGridElement(this GameContext context, int column, int row)
    {
        var gridElement = context.CreateEntity();
        gridElement.isGrid = true;
        gridElement.AddPosition(new IntVector2(column, row));
        gridElement.AddAsset("Grid/Grid");

        return gridElement;
    }

    /// <summary>
    /// The Grass component starts at 1. GetBubbleAtPosition finds these entities, because it looks
    /// for Grass.
    /// </summary>
    public static GameEntity CreateGrass(this GameContext context, int column, int row)
    {
        GameEntity grass = context.CreateEntity();
        grass.AddPosition(new IntVector2(column, row));
        grass.AddGrass(1);
        grass.AddAsset("Grass");

        return grass;
    }

    /// <summary>
    /// Entrance and exit share a PortalId, which is how a pair is linked. GetPortalEntranceAt finds
    /// entrances by their PortalEnter component.
    /// </summary>
    public static GameEntity CreatePortalEnter(this GameContext context, IntVector2 position, PortalId portalId)
    {
        GameEntity entity = context.CreateEntity();
        entity.AddPosition(position);
        entity.AddPortalEnter(portalId);
        entity.AddAsset("Mechanics/PortalEntrance");
        return entity;
    }

    public static GameEntity CreatePortalExit(this GameContext context, IntVector2 position, PortalId portalId)
    {
        GameEntity entity = context.CreateEntity();
        entity.AddPosition(position);
        entity.AddPortalExit(portalId);
        entity.AddAsset("Mechanics/PortalExit");
        return entity;
    }

    /// <summary>
    /// Uses a grid Position rather than a ViewPosition and has no timer, unlike the other effects.
    /// </summary>
    public static GameEntity CreateBoxDestroySmokeEffect(this GameContext context, IntVector2 position)
    {
        GameEntity entity = context.CreateEntity();
        entity.AddPosition(position);
        entity.isPoolable = true;
        entity.isBreakingBoxSmoke = true;
        entity.AddAsset("BreakingBoxSmoke");
        return entity;
    }

    /// <summary>
    /// Returns the first matching token from the position index, or null. Destroyed tokens are
    /// skipped unless includeInDestroy is true. If several tokens match, which one comes first
    /// depends on the index's set order.
    /// </summary>
    public static GameEntity GetTokenAt(this GameContext context, IntVector2 pos, bool includeInDestroy = false)
    {
        var tokens = context.GetEntitiesWithPosition(pos);
        foreach (var token in tokens)
        {
            if (token.isToken && (!token.isDestroyed || includeInDestroy))
                return token;
        }

        return null;
    }

    /// <summary>
    /// Filters the caller's group rather than all tokens. Every entity in that group must have a
    /// Position, or reading position.Pos throws.
    /// </summary>
    public static List<GameEntity> GetTokensInRow(this GameContext context, int row, IGroup<GameEntity> tokens)
    {
        GameEntity[] entities = tokens.GetEntities();
        var result = new List<GameEntity>();

        for (int i = 0; i < entities.Length; ++i)
            if (entities[i].position.Pos.y == row)
                result.Add(entities[i]);

        return result;
    }

    /// <summary>
    /// Scans the whole Token group each call; every token needs a Position.
    /// </summary>
    public static List<GameEntity> GetAllTokensInRow(this GameContext context, int row)
    {
        GameEntity[] tokens = context.GetGroup(GameMatcher.Token).GetEntities();
        var result = new List<GameEntity>();

        for (int i = 0; i < tokens.Length; ++i)
            if (tokens[i].position.Pos.y == row)
                result.Add(tokens[i]);

        return result;
    }

    /// <summary>
    /// Same scan as GetAllTokensInRow, matching on x instead of y.
    /// </summary>
    public static List<GameEntity> GetAllTokensInColumn(this GameContext context, int column)
    {
        GameEntity[] tokens = context.GetGroup(GameMatcher.Token).GetEntities();
        var result = new List<GameEntity>();
        for (int i = 0; i < tokens.Length; ++i)
            if (tokens[i].position.Pos.x == column)
                result.Add(tokens[i]);

        return result;
    }

    /// <summary>
    /// Collects up to eight neighbouring tokens; cells with no token or a destroyed one are left
    /// out.
    /// </summary>
    public static List<GameEntity> GetTokensAroundPosition(this GameContext context, IntVector2 position,
        List<GameEntity> list = null)
    {
        // A list passed in is cleared and refilled, so the caller can reuse one list across calls;
        // with null a new list is made.
        if (list == null)
            list = new List<GameEntity>();
        else
            list.Clear();

        // The order is fixed: top-left, top, top-right, right, bottom-right, bottom, bottom-left,
        // left, taking y as growing upward.
        GameEntity token = context.GetTokenAt(new IntVector2(position.x - 1, position.y + 1));
        if (token != null) list.Add(token);

        token = context.GetTokenAt(new IntVector2(position.x, position.y + 1));
        if (token != null) list.Add(token);

        token = context.GetTokenAt(new IntVector2(position.x + 1, position.y + 1));
        if (token != null) list.Add(token);

        token = context.GetTokenAt(new IntVector2(position.x + 1, position.y));
        if (token != null) list.Add(token);

        token = context.GetTokenAt(new IntVector2(position.x + 1, position.y - 1));
        if (token != null) list.Add(token);

        token = context.GetTokenAt(new IntVector2(position.x, position.y - 1));
        if (token != null) list.Add(token);

        token = context.GetTokenAt(new IntVector2(position.x - 1, position.y - 1));
        if (token != null) list.Add(token);

        token = context.GetTokenAt(new IntVector2(position.x - 1, position.y));
        if (token != null) list.Add(token);

        return list;
    }

    /// <summary>
    /// Picks up to amount tokens from the StandardToken group in shuffled order, skipping ones
    /// replaced by a booster or destroyed.
    /// </summary>
    public static List<GameEntity> GetRandomStandardTokens(this GameContext context, int amount)
    {
        var result = new List<GameEntity>();
        GameEntity[] entities = context.GetGroup(GameMatcher.StandardToken).GetEntities();
        entities.Shuffle();
        for (int i = 0; i < entities.Length; i++)
        {
            if (!entities[i].isReplacedByBooster && !entities[i].isDestroyed)
            {
                // The count is checked before adding, so amount 0 or less yields an empty list.
                if (result.Count >= amount)
                    break;
                result.Add(entities[i]);
            }
        }

        // A shortfall only logs a warning; the caller gets the smaller list.
        if (result.Count < amount)
            Debug.LogWarning("Not enough standard tokens left");

        return result;
    }

    /// <summary>
    /// Returns the first entity at the cell flagged isGrid, or null.
    /// </summary>
    public static GameEntity GetGridAt(this GameContext context, IntVector2 pos)
    {
        var gridElements = context.GetEntitiesWithPosition(pos);
        foreach (var gridElement in gridElements)
        {
            if (gridElement.isGrid)
                return gridElement;
        }

        return null;
    }

    /// <summary>
    /// Returns the first entity at the cell with a PortalEnter component, or null.
    /// </summary>
    public static GameEntity GetPortalEntranceAt(this GameContext context, IntVector2 pos)
    {
        var portalEntrances = context.GetEntitiesWithPosition(pos);
        foreach (var entrance in portalEntrances)
        {
            if (entrance.hasPortalEnter)
                return entrance;
        }

        return null;
    }

    /// <summary>
    /// Cells without a grid entity are dropped, so the result can be shorter than positions and no
    /// longer lines up with it by index.
    /// </summary>
    public static GameEntity[] GetGridAtPositions(this GameContext context, IntVector2[] positions)
    {
        var entities = new List<GameEntity>();
        foreach (var pos in positions)
        {
            var curEntity = context.GetGridAt(pos);
            if (curEntity != null)
                entities.Add(curEntity);
        }

        return entities.ToArray();
    }

    /// <summary>
    /// Matches on the Grass component, the one CreateGrass adds.
    /// </summary>
    public static GameEntity GetBubbleAtPosition(this GameContext context, IntVector2 position)
    {
        var bubbles = context.GetEntitiesWithPosition(position);
        foreach (var bubble in bubbles)
        {
            if (bubble.hasGrass)
                return bubble;
        }

        return null;
    }

    /// <summary>
    /// Does nothing for non-tokens and for tokens flagged isGenerated. Otherwise it adds one hit
    /// and records the source id.
    /// </summary>
    public static void AddDamageToToken(this GameEntity token, int sourceId = 0)
    {
        if (!token.isToken)
            return;

        if (token.isGenerated)
            return;

        if (token.hasDamage)
            token.ReplaceDamage(token.damage.Hits + 1);
        else
            token.AddDamage(1);

        // Source ids are kept in a set, so repeated hits from one source count twice in Hits but
        // leave one id. For example, two hits from source 5 give Hits 2 and SourcesIds {5}.
        if (token.hasDamageSources)
            token.damageSources.SourcesIds.Add(sourceId);
        else
            token.AddDamageSources(new HashSet<int> {sourceId});
    }

    /// <summary>
    /// Permutes the positions of all live standard tokens that have a colour, repeating until
    /// NoMovesChecker reports a move or 1000 attempts pass. It then animates each token's view to
    /// its new cell.
    /// </summary>
    public static void Reshuffle(this GameContext context)
    {
        // Walks every board cell through GetTokenAt, so destroyed tokens and non-standard pieces
        // keep their places.
        var tokens = new List<GameEntity>();
        for (int i = 0; i < context.gameBoard.Columns; ++i)
            for (int j = 0; j < context.gameBoard.Rows; ++j)
            {
                GameEntity token = context.GetTokenAt(new IntVector2(i, j));
                if (token != null && token.isStandardToken && token.hasTokenColor)
                    tokens.Add(token);
            }

        int safetyCounter = 0;
        // After each permutation NoMovesChecker is asked again. The loop stops once a move exists
        // or safetyCounter reaches 1000, whichever comes first. If no layout with moves turns up,
        // the last permutation stays in place.
        do
        {
            ++safetyCounter;
            // indexes[i] says whose old position token i will take; it starts as the identity
            // mapping.
            int[] indexes = new int[tokens.Count];
            //Prepare indexes
            for (int i = 0; i < indexes.Length; ++i)
                indexes[i] = i;

            //Randomize indexes
            int safetyCounter2 = 0;
            bool indexMatching = true;
            // Each pass swaps every slot with a random slot, and passes repeat until no token
            // would keep its own position or 1000 passes run. With a single token indexes[0] is
            // always 0, so all 1000 passes run and nothing moves.
            while (safetyCounter2 < 1000 && indexMatching)
            {
                ++safetyCounter2;
                for (int i = 0; i < indexes.Length; ++i)
                {
                    int newindex = UnityEngine.Random.Range(0, tokens.Count);
                    int cachedValue = indexes[i];
                    indexes[i] = indexes[newindex];
                    indexes[newindex] = cachedValue;
                }

                // indexMatching turns true again if any slot still points at itself, which forces
                // another pass.
                indexMatching = false;
                for (int i = 0; i < indexes.Length; ++i)
                    if (indexes[i] == i)
                        indexMatching = true;
            }

            //save old positions
            var oldPositions = new IntVector2[tokens.Count];
            // All old positions are copied before any ReplacePosition call. Reading them while
            // positions were being replaced would pick up already moved values.
            for (int i = 0; i < tokens.Count; ++i)
                oldPositions[i] = tokens[indexes[i]].position.Pos;

            //set new positions
            for (int i = 0; i < tokens.Count; ++i)
                tokens[i].ReplacePosition(oldPositions[i]);
        } while (safetyCounter < 1000 && NoMovesChecker.ThereAreNoMoves());

        // The view animation starts from where the view currently is and ends at the new grid
        // cell, with isReshuffeling set for the length of the move.
        foreach (var token in tokens)
        {
            token.isReshuffeling = true;
            // The transform and start point are captured now, before the delayed call runs, so the
            // tween starts from the pre-shuffle view position.
            Transform tokenTransform = token.viewLink.ViewLinkGameObject.transform;
            Vector3 oldPos = token.viewLink.ViewLinkGameObject.transform.position;
            Vector3 newPos = new Vector3(token.position.Pos.x, token.position.Pos.y, 0);
            // The direction gives the overshoot offsets below. If old and new points coincide,
            // Unity's normalized returns a zero vector and the offsets vanish.
            Vector3 dir = (newPos - oldPos).normalized;
            // After the configured delay, a three-step sequence runs. The token backs away from
            // its target, overshoots past the new cell, then settles on it, with each step's
            // offset and duration taken from the settings.
            DOVirtual.DelayedCall(SettingsService.Reshuffling.BeforeMoveDelay, () =>
            {
                Sequence s = DOTween.Sequence();
                s.Append(tokenTransform.DOMove(oldPos - dir * SettingsService.Reshuffling.PreMoveOffset,
                    SettingsService.Reshuffling.PreMoveDuration));
                s.Append(tokenTransform.DOMove(newPos + dir * SettingsService.Reshuffling.PastMoveOffset,
                    SettingsService.Reshuffling.MoveDuration));
                s.Append(tokenTransform.DOMove(newPos, SettingsService.Reshuffling.PastMoveDuration));
                // The completion callback clears isReshuffeling on the token captured for this
                // iteration.
                GameEntity clusureToken = token;
                s.OnComplete(() => clusureToken.isReshuffeling = false);
            });
        }
    }

    /// <summary>
    /// Keeps one ExcludedFromFalling entity per cell. The first call creates it. Later calls
    /// restart it with the new duration only when that is longer than the time remaining.
    /// </summary>
    public static void CraeteFallingExclusionAtPosForTime(this GameContext context, IntVector2 position, float duration)
    {
        var entities = context.GetEntitiesWithPosition(position);

        // A null result logs an error and adds nothing.
        if (entities == null)
        {
            Debug.LogError("Didn't find entity at position where falling exlusion wants to be added!");
            return;
        }

        // The exclusion is its own entity sharing the position, found among all entities indexed
        // at that cell.
        GameEntity exclusion = entities.FirstOrDefault(e => e.hasExcludedFromFalling);
        if (exclusion != null)
        {
            // For example, MaxTime 2 with CurrentTimer 1.5 leaves 0.5. A new duration of 1
            // restarts it as (0, 1), while 0.3 leaves it as it is.
            float remaining = exclusion.excludedFromFalling.MaxTime - exclusion.excludedFromFalling.CurrentTimer;
            if (duration > remaining)
            {
                exclusion.ReplaceExcludedFromFalling(0, duration);
            }
        }
        else
        {
            // The new exclusion entity gets just the timer and the position.
            exclusion = context.CreateEntity();
            exclusion.AddExcludedFromFalling(0, duration);
            exclusion.AddPosition(position);
        }
    }

    /// <summary>
    /// True when any entity at the cell carries ExcludedFromFalling, whatever its timer shows.
    /// </summary>
    public static bool ExcludedFromFallingEntityExistsAtPos(this GameContext context, IntVector2 position)
    {
        HashSet<GameEntity> entities = context.GetEntitiesWithPosition(position);
        foreach (var entity in entities)
            if (entity.hasExcludedFromFalling)
                return true;

        return false;
    }

    /// <summary>
    /// Sets a destroy timer counting from 0 up to time. An existing timer is replaced only when its
    /// remaining time is longer, so repeated calls can shorten a lifetime but never extend it.
    /// </summary>
    public static void AddDestroyAfterTimeToEntity(this GameEntity entity, float time)
    {
        if (entity.hasDestroyAfterTime)
        {
            // For example, DestroyTime 3 with CurrentTime 1 leaves 2. A request for 1 replaces it
            // with (0, 1), while a request for 5 keeps the old timer.
            float remaining = entity.destroyAfterTime.DestroyTime - entity.destroyAfterTime.CurrentTime;
            if (remaining > time)
            {
                entity.ReplaceDestroyAfterTime(0, time);
            }
        }
        else
        {
            entity.AddDestroyAfterTime(0, time);
        }
    }

    /// <summary>
    /// Draws a weighted colour from allowedColors and builds a token with no asset or group id.
    /// AddAssetToToken supplies both later.
    /// </summary>
    public static GameEntity CreateRandomTokenWithoutAsset(this GameContext context, int column, int row,
        ColorWeight[] allowedColors)
    {
        var colorId = GetRandomTokenColorFromAllowedColors(allowedColors);

        return context.CreateTokenWithoutAsset(column, row, colorId);
    }

    /// <summary>
    /// Armoured counterpart of CreateRandomTokenWithoutAsset, also without asset or group id.
    /// </summary>
    public static GameEntity CreateRandomArmoredTokenWithoutAsset(this GameContext context, int column, int row,
        ColorWeight[] allowedColors)
    {
        var colorId = GetRandomTokenColorFromAllowedColors(allowedColors);

        return context.CreateArmoredTokenWithoutAsset(column, row, colorId);
    }

    /// <summary>
    /// Sets every standard token component except Poolable, Asset and the group id. The caller adds
    /// those later with AddAssetToToken, or CreateToken adds them.
    /// </summary>
    public static GameEntity CreateTokenWithoutAsset(this GameContext context, int column, int row,
        TokenColorId color)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(new IntVector2(column, row));
        entity.isToken = true;
        entity.isStandardToken = true;
        entity.isInteractive = true;
        entity.AddTokenColor((int) color);
        entity.isMovable = true;
        entity.isScalableOnFalling = true;
        entity.isAnimateOnLanding = true;

        return entity;
    }

    /// <summary>
    /// Same as CreateTokenWithoutAsset with isArmoredToken added.
    /// </summary>
    public static GameEntity CreateArmoredTokenWithoutAsset(this GameContext context, int column, int row,
        TokenColorId color)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(new IntVector2(column, row));
        entity.isToken = true;
        entity.isStandardToken = true;
        entity.isArmoredToken = true;
        entity.isInteractive = true;
        entity.AddTokenColor((int) color);
        entity.isMovable = true;
        entity.isScalableOnFalling = true;
        entity.isAnimateOnLanding = true;

        return entity;
    }

    /// <summary>
    /// Completes a token made by CreateTokenWithoutAsset by adding Poolable, the coloured Piece
    /// asset and a new group id. Calling it twice on one entity would add the same components
    /// again.
    /// </summary>
    public static void AddAssetToToken(this GameContext context, GameEntity token, int color)
    {
        token.isPoolable = true;
        token.AddAsset("Piece" + ((TokenColorId) color));
        context.AddTokenId(token);
    }

    /// <summary>
    /// Armoured counterpart of AddAssetToToken, using the ArmoredBlocks asset path.
    /// </summary>
    public static void AddAssetToArmoredToken(this GameContext context, GameEntity token, int color)
    {
        token.isPoolable = true;
        token.AddAsset("ArmoredBlocks/Armored" + ((TokenColorId) color));
        context.AddTokenId(token);
    }

    /// <summary>
    /// Weighted pick: a roll in [0, total weight] has each weight subtracted in turn, and the entry
    /// that brings the value to 0 or below wins. An empty array throws when index 0 is read.
    /// </summary>
    public static TokenColorId GetRandomTokenColorFromAllowedColors(this ColorWeight[] allowedColors)
    {
        // For example, weights [2, 1, 1] give max 4. A roll of 2.5 drops to 0.5 after the first
        // entry and to -0.5 after the second, so index 1 is chosen; a roll of exactly 2 picks
        // index 0.
        float max = allowedColors.Sum(entry => entry.Weight);
        float randomValue = UnityEngine.Random.Range(0.0f, max);
        int counter = -1;
        // A roll of exactly 0 never enters the loop, leaving counter at -1. That case falls back
        // to the first colour.
        while (randomValue > 0)
        {
            ++counter;
            // If subtracting every weight still leaves a positive value, counter steps back to the
            // last index, so the final entry is used.
            if (counter < allowedColors.Length)
                randomValue -= allowedColors[counter].Weight;
            else
            {
                --counter;
                break;
            }
        }

        if (counter < 0)
            counter = 0;

        return allowedColors[counter].ColorId;
    }

    /// <summary>
    /// Lets a GameContext call the same weighted pick; the context itself is not used.
    /// </summary>
    public static TokenColorId GetRandomTokenColorFromAllowedColors(this GameContext context, ColorWeight[] allowedColors)
    {
        return GetRandomTokenColorFromAllowedColors(allowedColors);
    }

    /// <summary>
    /// Takes the weights from the context's AllowedColors component, which must be present.
    /// </summary>
    public static GameEntity CreateRandomStandardToken(this GameContext context, int column, int row)
    {
        TokenColorId color = GetRandomTokenColorFromAllowedColors(context.allowedColors.AllowedColors);

        return context.CreateToken(column, row, color);
    }

    /// <summary>
    /// Armoured counterpart of CreateRandomStandardToken, using the same context weights.
    /// </summary>
    public static GameEntity CreateRandomArmoredToken(this GameContext context, int column, int row)
    {
        TokenColorId color = GetRandomTokenColorFromAllowedColors(context.allowedColors.AllowedColors);

        return context.CreateArmoredToken(column, row, color);
    }

    /// <summary>
    /// TokenColorId.None switches to a random colour from the context weights. Any other colour
    /// produces a complete, poolable token with asset and group id in one call.
    /// </summary>
    public static GameEntity CreateToken(this GameContext context, int column, int row, TokenColorId color)
    {
        if (color == TokenColorId.None)
            return context.CreateRandomStandardToken(column, row);

        var entity = context.CreateTokenWithoutAsset(column, row, color);
        entity.isPoolable = true;
        entity.AddAsset("Piece" + color);
        AddTokenId(context, entity);
        return entity;
    }

    /// <summary>
    /// Unlike CreateToken, there is no None branch here; the colour is used as given.
    /// </summary>
    public static GameEntity CreateArmoredToken(this GameContext context, int column, int row, TokenColorId color)
    {
        GameEntity entity = context.CreateArmoredTokenWithoutAsset(column, row, color);
        entity.isPoolable = true;
        entity.AddAsset("ArmoredBlocks/Armored" + color);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// A movable token flagged isIngredientColor, with no colour component.
    /// </summary>
    public static GameEntity CreateIngredient(this GameContext context, int column, int row)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(new IntVector2(column, row));
        entity.AddAsset("Ingredient");
        entity.isToken = true;
        entity.isIngredientColor = true;
        entity.isMovable = true;
        entity.isScalableOnFalling = true;
        entity.isAnimateOnLanding = true;
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Marked isJustCreated, stores lives and colour, and is not flagged movable; the asset name
    /// includes the colour.
    /// </summary>
    public static GameEntity CreateBox(this GameContext context, IntVector2 position, TokenColorId tokenColor,
        int lives)
    {
        var entity = context.CreateEntity();
        entity.isJustCreated = true;
        entity.AddPosition(position);
        entity.isToken = true;
        entity.AddAsset("Mechanics/Box" + tokenColor);
        entity.AddBoxToken(lives);
        entity.AddTokenColor((int) tokenColor);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Unlike the plain box, it is movable. The layout of the token hidden inside goes into the
    /// GiftBoxToken component together with the lives.
    /// </summary>
    public static GameEntity CreateGiftBox(this GameContext context, IntVector2 position, TokenColorId tokenColor,
        int lives, SquareBlocks insideTokenData)
    {
        var entity = context.CreateEntity();
        entity.isJustCreated = true;
        entity.AddPosition(position);
        entity.isToken = true;
        entity.isMovable = true;
        entity.AddAsset("Mechanics/GiftBox");
        entity.AddGiftBoxToken(lives, insideTokenData);
        entity.AddTokenColor((int) tokenColor);

        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// The parent holds lives, colour and the inside data for all cells, and is drawn at the centre
    /// of the four cells that share one group id.
    /// </summary>
    public static GameEntity CreateBixGiftBox(this GameContext context, List<IntVector2> positions,
        TokenColorId tokenColor,
        int lives, SquareBlocks[] insideTokensData)
    {
        GameEntity bigGiftBox = context.CreateEntity();
        bigGiftBox.AddBigGiftBoxToken(lives, insideTokensData);
        bigGiftBox.AddTokenColor((int) tokenColor);
        bigGiftBox.AddAsset("Mechanics/BigGiftBox" + tokenColor);
        bigGiftBox.isBigToken = true;

        Vector2 middle = GetMiddleOfFourPoints(positions);
        bigGiftBox.AddViewPosition(middle);

        List<GameEntity> giftBoxes = new List<GameEntity>();
        for (int i = 0; i < 4; ++i)
        {
            var giftBox = context.CreateEntity();
            giftBox.isToken = true;
            giftBox.AddPosition(positions[i]);
            giftBox.AddOwnerId(bigGiftBox.id.Id);
            giftBoxes.Add(giftBox);
        }

        AddTokenId(context, giftBoxes);

        return bigGiftBox;
    }

    /// <summary>
    /// Interactive and movable, with falling and landing flags; the asset name includes the colour.
    /// </summary>
    public static GameEntity CreateMug(this GameContext context, int column, int row, TokenColorId colorId)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(new IntVector2(column, row));
        entity.isToken = true;
        entity.isInteractive = true;
        entity.isMovable = true;
        entity.isMug = true;
        entity.isScalableOnFalling = true;
        entity.isAnimateOnLanding = true;
        entity.AddAsset("Mechanics/Mug" + colorId);
        entity.AddTokenColor((int) colorId);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Stores whether it starts lit; not flagged movable.
    /// </summary>
    public static GameEntity CreateCandle(this GameContext context, int column, int row, TokenColorId colorId,
        bool lit)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(new IntVector2(column, row));
        entity.isToken = true;
        entity.isInteractive = true;
        entity.AddCandle(lit);
        entity.AddAsset("Mechanics/Candle" + colorId);
        entity.AddTokenColor((int) colorId);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// The key id picks both the Key component value and the asset name.
    /// </summary>
    public static GameEntity CreateKey(this GameContext context, int column, int row, int keyId)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(new IntVector2(column, row));
        entity.isToken = true;
        entity.isInteractive = true;
        entity.isMovable = true;
        entity.AddKey(keyId);
        entity.AddAsset("Mechanics/Key" + keyId);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// The lock keeps everything needed to spawn the token inside it: type, colour, key id and
    /// lives. keylockId also selects its asset.
    /// </summary>
    public static GameEntity CreateLock(this GameContext context, int column, int row, TokenType insideTokenType,
        TokenColorId insideTokenColor, int insideTokenKeyId, int lives, ColorWeight[] allowedColors, int keylockId)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(new IntVector2(column, row));
        entity.isToken = true;
        entity.isInteractive = true;
        TokenColorId insideTokenColorId;
        // Only a standard inside token with colour None gets a random weighted colour; every other
        // case keeps the colour as passed.
        if (insideTokenType == TokenType.Standard)
        {
            insideTokenColorId = insideTokenColor == TokenColorId.None
                ? GetRandomTokenColorFromAllowedColors(allowedColors)
                : insideTokenColor;
        }
        else
            insideTokenColorId = insideTokenColor;

        entity.AddKeylock(keylockId, insideTokenType, insideTokenColorId, insideTokenKeyId, lives);

        entity.AddAsset("Mechanics/Lock" + keylockId);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Resolves the inside colour the same way as CreateLock, but has no lock id and always uses
    /// the one fence asset.
    /// </summary>
    public static GameEntity CreateFence(this GameContext context, int column, int row, TokenType insideTokenType,
        TokenColorId insideTokenColor, int insideTokenKeyId, int lives, ColorWeight[] allowedColors)
    {
        var entity = context.CreateEntity();
        entity.isToken = true;
        entity.AddPosition(new IntVector2(column, row));
        entity.isInteractive = true;
        TokenColorId insideTokenColorId;

        if (insideTokenType == TokenType.Standard)
        {
            insideTokenColorId = insideTokenColor == TokenColorId.None
                ? GetRandomTokenColorFromAllowedColors(allowedColors)
                : insideTokenColor;
        }
        else
            insideTokenColorId = insideTokenColor;

        entity.AddFence(insideTokenType, insideTokenColorId, insideTokenKeyId, lives);
        entity.AddAsset(SRResources.Fence.Path);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// The CrossSection component records the token type passed in.
    /// </summary>
    public static GameEntity CreateCrossSection(this GameContext context, IntVector2 position,
        TokenType tokenType)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(position);
        entity.isToken = true;
        entity.isInteractive = true;
        entity.AddCrossSection(tokenType);
        entity.AddAsset(SRResources.Mechanics.CrossSection.Path);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Stores type, colour and an index vector in CrossSectionAffected; the asset is shared by all
    /// such tokens.
    /// </summary>
    public static GameEntity CreateCrossSectionAffectedToken(this GameContext context, IntVector2 position,
        TokenType tokenType, TokenColorId tokenColorId, IntVector2 index)
    {
        var entity = context.CreateEntity();
        entity.AddPosition(position);
        entity.isToken = true;
        entity.isInteractive = true;
        entity.AddCrossSectionAffected(tokenType, tokenColorId, index);
        entity.AddAsset(SRResources.CrossSectionAffected.Path);
        AddTokenId(context, entity);

        return entity;
    }

    /// <summary>
    /// Averages over positions.Count, so it works for any number of cells even though the callers
    /// pass four.
    /// </summary>
    private static Vector2 GetMiddleOfFourPoints(List<IntVector2> positions)
    {
        float xSum = 0;
        float ySum = 0;
        foreach (IntVector2 position in positions)
        {
            xSum += position.x;
            ySum += position.y;
        }

        // Cells (0,0), (1,0), (0,1) and (1,1) sum to (2, 2), which gives (0.5, 0.5).
        float x = xSum / positions.Count;
        float y = ySum / positions.Count;

        return new Vector2(x, y);
    }

    /// <summary>
    /// The new sprite entity keeps a reference to the entity that made it.
    /// </summary>
    public static GameEntity CreateTokensSprite(this GameContext context, GameEntity creator)
    {
        var entity = context.CreateEntity();
        entity.AddAsset("TokenSprite");
        entity.AddTokenSprite(creator);

        return entity;
    }

    /// <summary>
    /// Gives every entity in the list the same new group id, which is how the cells of one
    /// multi-cell piece are tied together.
    /// </summary>
    static void AddTokenId(this GameContext context, List<GameEntity> tokens)
    {
        // The first call creates the counter entity at 0 and uses 0 as the id; each later call
        // adds one before using it, so ids run 0, 1, 2 and so on.
        if (!context.hasTokensIdCounter)
        {
            context.CreateEntity().AddTokensIdCounter(0);
        }
        else
        {
            context.tokensIdCounter.Count++;
        }

        foreach (var token in tokens)
        {
            token.AddTokensGroupId(context.tokensIdCounter.Count);
        }
    }

    /// <summary>
    /// Single-entity version of the counter step above: the token gets the next group id on its
    /// own.
    /// </summary>
    static void AddTokenId(this GameContext context, GameEntity token)
    {
        if (!context.hasTokensIdCounter)
            context.CreateEntity().AddTokensIdCounter(0);
        else
            context.tokensIdCounter.Count++;

        token.AddTokensGroupId(context.tokensIdCounter.Count);
    }
}
