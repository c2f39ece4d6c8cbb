/// <summary>
/// Bundles the game board systems into one Entitas Feature named "GameBoard Systems", passing each
/// the same Contexts; the Feature runs them in the order of these Add calls, so moving a line
/// changes what state that system sees in a frame. The booster-appearing marker and the three
/// booster placement systems all react to PrepareGame, and EnableBoostersOnCreationSystem follows
/// them to show the placed boosters' views. Fall and fill systems come before the collapse-finding
/// systems, powerup creation and use, booster and obstacle damage, then effects, collection, turn
/// spending and finally the grid idle checks.
/// </summary>
public sealed class GameBoardSystems : Feature {
	public GameBoardSystems(Contexts contexts) : base("GameBoard Systems") {
        Add(new GameBoardSystem(contexts));
        Add(new GoalSetSystem(contexts));
        Add(new DelayedActionSystem(contexts));
        Add(new DestroyAfterTimeSystem(contexts));

        //Boosters system
        Add(new BlockGridForBoostersAppearingSystem(contexts));
        Add(new PlaceAreaKillerBoosterSystem(contexts));
        Add(new PlaceRainbowBoosterSystem(contexts));
        Add(new PlaceLineKillerBoosterSystem(contexts));
        Add(new EnableBoostersOnCreationSystem(contexts));

        //BOARD SYSTEM
        Add(new SpreadJellySystem(contexts));
        Add(new ExcludedFromFallingEntitiesTimerSystem(contexts));
        Add(new DropIntoPortalSystem(contexts));
        Add(new ExitPortalSystem(contexts));
        Add(new TokenFallSystem(contexts));

        Add(new IngredientsSpawnContitionsCheckSystem(contexts));
        Add(new IngredientFillSystem(contexts));
        Add(new TokenFillSystem(contexts));

        Add(new StartShakingTokensSystem(contexts));

        Add(new FindStandardTokensToCollapseSystem(contexts));
        Add(new StandardTokenCollapseSystem(contexts));

        Add(new LineKillerPowerupCreateSystem(contexts));
        Add(new AreaKillerPowerupCreateSystem(contexts));
        Add(new RainbowPowerupCreateSystem(contexts));
        Add(new PowerupUseSystem(contexts));

        //Boosters
        Add(new AreaKillerDamageSystem(contexts));
        Add(new BigAreaKillerUseSystem(contexts));
        Add(new RainbowPowerupDamageSystem(contexts));
        Add(new LineKillerDamageSystem(contexts));
        Add(new DoubleLineKillerUseSystem(contexts));
        Add(new MultipleLinesKillerUseSystem(contexts));
        Add(new DoubleRainbowUseSystem(contexts));
        Add(new MixRainbowLineKillerUseSystem(contexts));
        Add(new MixRainbowAreaKillerUseSystem(contexts));
        Add(new SwitchyRocketOrientationSystem(contexts));
        Add(new HammerUseSystem(contexts));
        Add(new GraterUseSystem(contexts));
        Add(new DiceUseSystem(contexts));
        Add(new RollingPinUseSystem(contexts));
        Add(new BoosterConsumeSystem(contexts));

		Add(new StandardTokenDamageSystem(contexts));
        Add(new DealDamageToNearToDestructionSensitiveSystem(contexts));
        Add(new BoxDamageSystem(contexts));
        Add(new GiftBoxDamageSystem(contexts));
        Add(new BigGiftBoxDamageSystem(contexts));
        Add(new MugDamageSystem(contexts));
        Add(new GasStoveDamageSystem(contexts));
        Add(new PlatterDamageSystem(contexts));
        Add(new PlatterResetSystem(contexts));
        Add(new PinataDamageSystem(contexts));
        Add(new BigPinataDamageSystem(contexts));
        Add(new SpreadingJellyDamageSystem(contexts));
        Add(new PaintableBreakerDamageSystem(contexts));
        Add(new FenceDamageSystem(contexts));
        Add(new MarmaladeJarDamageSystem(contexts));
        Add(new ColorBottlesDamageSystem(contexts));
        Add(new CandleDamageSystem(contexts));
        Add(new CrossSectionDamageSystem(contexts));

        //Should be after all damage systems
        Add(new StandardTokenCollapsingSystem(contexts));

        //Should be after booster explosion systems
        Add(new PowerupCreationMarkerSystem(contexts));

        // Takes the whole board down when a DestroyBoard request is made.
        Add(new DestroyGameBoardSystem(contexts));

        Add(new StandardTokenExplosionEffectSystem(contexts));
        Add(new PrepareStandardTokenExplosionSystem(contexts));

        Add(new SetupMugBreakEffectSystem(contexts));
        Add(new BoxBreakEffectSystem(contexts));

        //Clear board systems

        Add(new ClearTapSystem(contexts));
        Add(new SetBoxViewSystem(contexts));
        Add(new AldeTix.Ingame.GameBoard.Systems.BreakingSystems.SetGiftBoxViewSystem(contexts));
        Add(new SetBigGiftBoxViewSystem(contexts));

        //Goal setting

        Add(new IngameTutorialSystems(contexts));

        Add(new CandleCollectSystem(contexts));
        Add(new ActionOnGrassSystem(contexts));
        Add(new SmallIngredientCollectSystem(contexts));
        Add(new KeyCollectSystem(contexts));

        Add(new BigIngredientCollectSystem(contexts));
        Add(new IngredientFallingDelaySystem(contexts));

        Add(new CanTossCollectSystem(contexts));
        Add(new BigPinataCollectSystem(contexts));
        Add(new MugCollectedSystem(contexts));
        Add(new BoxCollectSystem(contexts));
        Add(new GiftBoxCollectSystem(contexts));
        Add(new BigGiftBoxCollectSystem(contexts));
        Add(new GrassCollectSystem(contexts));
        Add(new GasStoveCollectSystem(contexts));
        Add(new PlatterCollectSystem(contexts));
        Add(new BerryBasketCollectSystem(contexts));
        Add(new PinataCollectSystem(contexts));
        Add(new KeylockDestroySystem(contexts));

        Add(new SpreadingJellyGoalAdjustSystem(contexts));
        Add(new SpreadingJellyCollectSystem(contexts));

        Add(new PaintableBreakerCollectSystem(contexts));
        Add(new ColoredBottlesCollectSystem(contexts));
        Add(new FenceCollectSystem(contexts));
        Add(new MarmaladeJarCollectSystem(contexts));

        Add(new UnhandeledDamageSystem(contexts));
        Add(new AddTurnLimitSystem(contexts));

        Add(new SwitchTurnSpendSystem(contexts));
        Add(new GameTurnSpendSystem(contexts));

        Add(new GridInActionSystem(contexts));
        Add(new GridIdleCheckSystem(contexts));
    }
}
