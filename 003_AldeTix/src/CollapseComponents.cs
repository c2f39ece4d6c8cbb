/*
 * Declares the Entitas component types attached to board entities, nested inside one holder class.
 * Entitas code generation produces entity accessors from the types marked with GameAttribute.
 * CollapseMatchLogic and NoMovesChecker use some of them, such as hasCollapsing,
 * collapsing.TokensInCollapseCount and isPowerup. The components carry only data, and the systems
 * that add, read and remove them decide their order and meaning. Attributes on some types change
 * the generated code: Unique keeps one instance per context, the index attributes add lookups by
 * field value, and Event adds listener callbacks.
 */
using System.Collections.Generic;
using AldeTix.Ingame;
using Entitas;
using Entitas.CodeGeneration.Attributes;

public class CollapseComponents
{
    /// <summary>
    /// Components with no fields act as flags: Entitas generates a boolean property such as
    /// isTapped instead of a hasX/x pair, and setting it adds or removes the component.
    /// </summary>
    [GameAttribute]
    public sealed class TappedComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class CollapseComponent : IComponent
    {
        public List<GameEntity> Tokens;
    }

    [GameAttribute]
    public sealed class CollapsingComponent : IComponent
    {
        /// <summary>
        /// CollapseMatchLogic.TokenHasCollapsingWithCreatePowerupValue compares this count with
        /// CollapseConstants.TOKENS_COUNT_FOR_LINE_KILLER (5): a count of 6 yields true, 4 yields
        /// false.
        /// </summary>
        public int TokensInCollapseCount;
    }

    [GameAttribute]
    public sealed class LineKillerComponent : IComponent
    {
        public OnGridOriantation Oriantation;
    }

    [GameAttribute]
    public sealed class SwitchyRocket : IComponent
    {
    }

    [GameAttribute]
    public sealed class AreaKillerComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class FallingHolderComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class ExcludedFromFallingComponent : IComponent
    {
        public float CurrentTimer;
        public float MaxTime;
    }

    [GameAttribute]
    public sealed class DamageComponent : IComponent
    {
        public int Hits;
    }

    [GameAttribute]
    public sealed class DamageSourcesComponent : IComponent
    {
        /// <summary>
        /// A HashSet holds each source id once, so adding an id that is already present leaves the
        /// set unchanged.
        /// </summary>
        public HashSet<int> SourcesIds;
    }

    [GameAttribute]
    public sealed class TokenSpriteComponent : IComponent
    {
        public GameEntity Creator;
    }

    [GameAttribute]
    public sealed class CreatingPowerupMarkerComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class PowerupComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class CreatingBigPowerupComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class DoubleLineKillerComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class DoubleSwitchyRocketComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class MultipleLineKillerComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class BigAreaKillerComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class DoubleRainbowComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class MixSwitchyRocketComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class MixRainbowLineKillerComponent : IComponent
    {
        public int Color;
    }

    [GameAttribute]
    public sealed class MixRainbowAreaKillerComponent : IComponent
    {
        public int Color;
    }

    [GameAttribute]
    public sealed class TransformToPowerupComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class TokensGroupIdComponent : IComponent
    {
        /// <summary>
        /// EntityIndex makes Entitas generate a lookup from a GroupId value to all entities holding
        /// it, so many entities may share one id.
        /// </summary>
        [EntityIndex]
        public int GroupId;
    }

    /// <summary>
    /// Unique allows one such component per context, and Entitas generates context-level accessors
    /// for the single entity that holds it.
    /// </summary>
    [GameAttribute]
    [Unique]
    public sealed class TokensIdCounterComponent : IComponent
    {
        public int Count;
    }

    [GameAttribute]
    public sealed class ProcessedForFallComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class OwnerIdComponent : IComponent
    {
        public int Id;
    }

    /// <summary>
    /// Marked for both the Game and GameState contexts, so accessors are generated in each of them.
    /// </summary>
    [GameAttribute]
    [GameStateAttribute]
    public sealed class IdComponent : IComponent
    {
        /// <summary>
        /// PrimaryEntityIndex maps each Id to exactly one entity, so two entities in the same
        /// context must not share an Id value.
        /// </summary>
        [PrimaryEntityIndex]
        public int Id;
    }

    [GameAttribute]
    public sealed class BigIngredientComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class GasStoveComponent : IComponent
    {
        public int Lives;
    }

    [GameAttribute]
    public sealed class PlatterComponent : IComponent
    {
        public bool Opened;
        public int MoveOpened;
    }

    [GameAttribute]
    public sealed class BerryBasketComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class PinataSmallComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class PaintableBreakerComponent : IComponent
    {
        public int Lives;
    }

    [GameAttribute]
    public sealed class SpreadingJellyComponent : IComponent
    {
        public bool visibleAtCreate;
        public bool createdFromSpreading;
    }

    [GameAttribute]
    public sealed class MarmaladeJarComponent : IComponent
    {
    }

    [GameAttribute]
    [Unique]
    public sealed class SpreadingJellyTrackerComponent : IComponent
    {
        public int LatestAmount;
    }

    [GameAttribute]
    public sealed class ToBeDamagedComponent : IComponent
    {
    }

    [GameAttribute]
    [Unique]
    public sealed class BoosterActiveComponent : IComponent
    {
        public BoosterId BoosterId;
    }

    /// <summary>
    /// Event with EventTarget.Any makes Entitas generate a listener interface and system that
    /// notify registered listeners when this flag is added, whichever entity holds it.
    /// </summary>
    [GameAttribute]
    [Unique]
    [Event(EventTarget.Any)]
    public sealed class BoosterUsedComponent : IComponent
    {
    }

    [GameAttribute]
    [Unique]
    public sealed class InIngameTutorialComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class BoosterConsumeComponent : IComponent
    {
        public BoosterId BoosterId;
    }

    /// <summary>
    /// Not Unique, so several entities may carry it at once; the generated any-event passes the
    /// entity and its BoosterId to listeners.
    /// </summary>
    [GameAttribute]
    [Event(EventTarget.Any)]
    public sealed class BoosterConsumedComponent : IComponent
    {
        public BoosterId BoosterId;
    }

    [GameAttribute]
    public sealed class DestroyAfterTimeComponent : IComponent
    {
        public float CurrentTime;
        public float DestroyTime;
    }

    [GameAttribute]
    public sealed class AdditionalHeightOnSpawnComponent : IComponent
    {
        public float Value;
    }

    [GameAttribute]
    public sealed class TriggeredRainbowComponent : IComponent
    {
    }

    [GameAttribute]
    public sealed class CanTossComponent : IComponent
    {
        public int Lives;
    }

    [GameAttribute]
    public sealed class PinataBigComponent : IComponent
    {
        public int Lives;
    }

    [GameAttribute]
    public sealed class ColorBottlesComponent : IComponent
    {
        public List<TokenColorId> ColorIds;
    }

    [GameAttribute]
    public sealed class ColorBottlesDamageSourcesComponent : IComponent
    {
        public TokenColorId DamageColorId;
    }

    [GameAttribute]
    public sealed class ColorBottlesRemovedColorComponent : IComponent
    {
        public TokenColorId RemovedColorId;
    }

    public sealed class PortalEnterComponent : IComponent
    {
        public AldeTix.Ingame.GameBoard.PortalId PortalId;
    }

    [GameAttribute]
    public sealed class PortalExitComponent : IComponent
    {
        public AldeTix.Ingame.GameBoard.PortalId PortalId;
    }

    [GameAttribute]
    public sealed class DroppingIntoPortalComponent : IComponent
    {
        public AldeTix.Ingame.GameBoard.PortalId PortalId;
    }
}
