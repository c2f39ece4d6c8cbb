/*
 * Builds the board's rendering pass as one Entitas Feature, which passes each Initialize, Execute,
 * Cleanup and TearDown call to its child systems in the order they are added here. Reactive
 * children collect entity changes as they happen but handle them only in their own Execute. A
 * system added before the one that causes its change therefore sees that change a frame later, so
 * moving a line can shift an effect by one frame.
 */
using AldeTix.Ingame;

/// <summary>
/// Rendering systems of the board, in the order they run: views are made and placed first, then
/// the falling, landing and effect animations play, and views of destroyed entities are removed
/// last, before DestroySystems destroys the entities.
/// </summary>
public sealed class ViewSystems : Feature
{
    public ViewSystems(Contexts contexts) : base("View Systems")
    {
        // Views
        Add(new AddViewSystem(contexts));
        // Both view-adding systems come before the reset and enable steps, so those steps see a
        // view made in this pass without waiting a frame.
        Add(new AddPoolableViewSystem(contexts));
        Add(new ResetPoolableViewSystem(contexts));
        Add(new ResetNormalTokenViewSystem(contexts));
        Add(new EnableGameobjectOnViewAddedSystem(contexts));

        // Placing and dressing new views
        Add(new SetTokenGameObjectPositionOnViewAddedSystem(contexts));
        // Placing comes before the sorting steps and the inside-cross, fence and keylock steps
        // below, so in a pass they act on a view that is already placed.
        Add(new SetNotTokenGameObjectPositionOnViewAddedSystem(contexts));
        Add(new AddHeightToGeneratedTokenSystem(contexts));
        Add(new TokenSpriteOrderingSystem(contexts));
        Add(new CrossSectionOverwriteSortingOrderSystem(contexts));
        Add(new SetTokenViewInsideCrossSystem(contexts));
        Add(new SetTokenViewInsideFenceSystem(contexts));
        Add(new SetTokenViewInsideKeylockSystem(contexts));
        Add(new LineKillerViewSetupSystem(contexts));
        Add(new SetPowerupGlowParentSystem(contexts));
        Add(new SetupBoxExplodeSmokeSystem(contexts));
        Add(new SetColorBottlesViewSystem(contexts));
        Add(new WildcardStartViewSystem(contexts));
        Add(new SpreadJellyStartViewSystem(contexts));
        Add(new CanTossViewSystem(contexts));
        Add(new CandleViewSystem(contexts));
        Add(new ChangeGrassViewSystem(contexts));
        Add(new PlatterViewSystem(contexts));

        // Falling and landing
        Add(new ScaleTokensOnFallingStartSystem(contexts));
        // Small and big tokens fall in separate systems, and both run after the falling-start
        // scaling above and before the landing systems.
        Add(new AnimateFallingOfSmallTokenSystem(contexts));
        Add(new AnimateFallingOfBigTokenSystem(contexts));
        Add(new AnimateLandingTokenSystem(contexts));
        Add(new AnimateLandingPopcornSystem(contexts));
        Add(new AnimateLandingSmallPinataSystem(contexts));
        Add(new SetStampsSystem(contexts));

        // Token states
        Add(new SetPowerupsGlowSystem(contexts));
        // RemovePowerupsGlowSystem runs after SetPowerupsGlowSystem, so when both act on a token
        // in one pass, the removal acts last.
        Add(new RemovePowerupsGlowSystem(contexts));
        Add(new ControlTokenGlowOnCombineToPowerupSystem(contexts));
        Add(new StartStopTokenViewShakingSystem(contexts));
        Add(new StopShakingTokensReactiveSystem(contexts));
        Add(new StopShakingTokensExecutiveSystem(contexts));
        Add(new WildcardTransitonSystem(contexts));
        Add(new RemoveRainbowHighlightFromTokenSystem(contexts));
        Add(new IngredientVisualEffectSystem(contexts));

        // Booster and powerup animations
        Add(new HammerAnimationSystem(contexts));
        Add(new ColumnKillerAnimationSystem(contexts));
        Add(new PizzaCutterAnimationSystem(contexts));
        Add(new RainbowRayMoveSystem(contexts));
        Add(new FireLineKillerParticlesSystem(contexts));
        Add(new CreatePowerupEffectSystem(contexts));
        Add(new SpreadJellyEffectSystem(contexts));

        // Flying pieces
        Add(new AnimateCoinFlySystem(contexts));
        Add(new AnimateBerryFlySystem(contexts));
        Add(new AnimateColoredBottleFlySystem(contexts));
        Add(new AnimateTargetFlySystem(contexts));
        Add(new CometFromHudToGridOnWinFlySystem(contexts));
        Add(new FadeFlyTokenSystem(contexts));
        Add(new FireGoalSparklesSystem(contexts));

        // Effects of destroyed entities
        Add(new CreateLineKillerEffectSystem(contexts));
        Add(new CreateAreaKillerEffectSystem(contexts));
        Add(new CreateRainbowExplodeEffectSystem(contexts));
        Add(new CreateCoinFromSlicerSystem(contexts));
        Add(new CreateCoinsFromRainbowSystem(contexts));
        Add(new CanTossBreakingEffectSystem(contexts));
        Add(new SpreadJellyDestroyEffectSystem(contexts));
        // The reset follows the destroy effect, so within a pass it acts after that effect has
        // run.
        Add(new SpreadJellyEffectResetSystem(contexts));

        // End of the level
        Add(new GridDisappearSystem(contexts));
        // Particles are stopped after GridDisappearSystem, within the same pass.
        Add(new StopParticleSystemsOnGridDisappear(contexts));

        // Views of destroyed entities go last
        Add(new RemoveViewSystem(contexts));
        // Both removals stay after every system above. Moving them earlier would leave later
        // systems in the pass without the view of an entity destroyed in that frame.
        Add(new RemovePooledViewSystem(contexts));
    }
}
