/*
 * Keeps game-wide state in single entities: each flag is an entity carrying that tag component,
 * and each value is a component on one entity. Every accessor finds its entity with
 * GetGroup(matcher).GetSingleEntity(), which returns null when no entity matches, so a null entity
 * means the flag is off or the value is unset. The bool setters create or destroy that entity. The
 * Set, Replace and Remove methods manage the two valued components (a continues count and a tap
 * time). Set expects no entity yet, Replace creates or updates, and Remove expects the entity to
 * exist.
 */
using Entitas;

public sealed class GameStateContext : Entitas.Context<GameStateEntity>
{
    /// <summary>
    /// The base call passes the component count and start index the context is built with, the name
    /// and type lookup tables used for component metadata, and a factory that gives each entity a
    /// SafeAERC reference counter.
    /// </summary>
    public GameStateContext() : base(22, 0, new ContextInfo("GameState", GameStateComponentsLookup.componentNames, GameStateComponentsLookup.componentTypes), entity => new SafeAERC(entity))
    {
    }
    /// <summary>
    /// GetGroup is looked up on every access. Entitas caches a group per matcher, so repeated reads
    /// reuse the same group instead of rebuilding it.
    /// </summary>
    public GameStateEntity cheatEntity { get { return GetGroup(GameStateMatcher.Cheat).GetSingleEntity(); } }
    public bool isCheat
    {
        get { return cheatEntity != null; }
        set {
            var entity = cheatEntity;
            // The setter acts only when the requested value differs from the current one. Setting
            // true twice leaves one entity, which keeps GetSingleEntity from ever seeing two
            // matches.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isCheat = true;
                } else {
                    // Turning the flag off destroys the whole entity, not just the tag. Anything
                    // else added to a flag entity would be lost with it.
                    entity.Destroy();
                }
            }
        }
    }
    public GameStateEntity cheatLoseGameEntity { get { return GetGroup(GameStateMatcher.CheatLoseGame).GetSingleEntity(); } }
    public bool isCheatLoseGame
    {
        get { return cheatLoseGameEntity != null; }
        set {
            var entity = cheatLoseGameEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isCheatLoseGame = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    public GameStateEntity continuesUsedEntity { get { return GetGroup(GameStateMatcher.ContinuesUsed).GetSingleEntity(); } }
    /// <summary>
    /// This getter reads through continuesUsedEntity without a null check, so callers should test
    /// hasContinuesUsed first.
    /// </summary>
    public ContinuesUsedComponent continuesUsed { get { return continuesUsedEntity.continuesUsed; } }
    public bool hasContinuesUsed { get { return continuesUsedEntity != null; } }

    /// <summary>
    /// Always creates a new entity and refuses to run when one already holds the component. That is
    /// the difference from ReplaceContinuesUsed.
    /// </summary>
    public GameStateEntity SetContinuesUsed(int newValue)
    {
        if (hasContinuesUsed)
        {
            throw new EntitasException("Could not set ContinuesUsed!\n" + this + " already has an entity with ContinuesUsedComponent!",
                "You should check if the context already has a continuesUsedEntity before setting it or use context.ReplaceContinuesUsed().");
        }
        var entity = CreateEntity();
        entity.AddContinuesUsed(newValue);
        return entity;
    }

    /// <summary>
    /// Works as an upsert. With no entity, ReplaceContinuesUsed(1) goes through SetContinuesUsed
    /// and creates one; a later ReplaceContinuesUsed(2) updates that same entity in place.
    /// </summary>
    public void ReplaceContinuesUsed(int newValue)
    {
        var entity = continuesUsedEntity;
        if (entity == null)
        {
            entity = SetContinuesUsed(newValue);
        }
        else
        {
            entity.ReplaceContinuesUsed(newValue);
        }
    }

    public void RemoveContinuesUsed()
    {
        // Destroys the entity rather than removing the component, and expects the entity to exist,
        // since continuesUsedEntity is null when none matches.
        continuesUsedEntity.Destroy();
    }

    public GameStateEntity flowFinishedEntity { get { return GetGroup(GameStateMatcher.FlowFinished).GetSingleEntity(); } }
    public bool isFlowFinished
    {
        get { return flowFinishedEntity != null; }
        set {
            var entity = flowFinishedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isFlowFinished = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// This flag is independent of isFlowFinished: each lives on its own entity, so setting one
    /// never changes the other.
    /// </summary>
    public GameStateEntity flowFinishedForAWhileEntity { get { return GetGroup(GameStateMatcher.FlowFinishedForAWhile).GetSingleEntity(); } }
    public bool isFlowFinishedForAWhile
    {
        get { return flowFinishedForAWhileEntity != null; }
        set {
            var entity = flowFinishedForAWhileEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isFlowFinishedForAWhile = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    public GameStateEntity gameReadyEntity { get { return GetGroup(GameStateMatcher.GameReady).GetSingleEntity(); } }
    public bool isGameReady
    {
        get { return gameReadyEntity != null; }
        set {
            var entity = gameReadyEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isGameReady = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    public GameStateEntity gridInActionEntity { get { return GetGroup(GameStateMatcher.GridInAction).GetSingleEntity(); } }
    public bool isGridInAction
    {
        get { return gridInActionEntity != null; }
        set {
            var entity = gridInActionEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isGridInAction = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    public GameStateEntity infiniteMovesCheatEntity { get { return GetGroup(GameStateMatcher.InfiniteMovesCheat).GetSingleEntity(); } }
    public bool isInfiniteMovesCheat
    {
        get { return infiniteMovesCheatEntity != null; }
        set {
            var entity = infiniteMovesCheatEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isInfiniteMovesCheat = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    public GameStateEntity latestValidTapEntity { get { return GetGroup(GameStateMatcher.LatestValidTap).GetSingleEntity(); } }
    /// <summary>
    /// As with continuesUsed, reading this with no entity present dereferences null; check
    /// hasLatestValidTap first.
    /// </summary>
    public LatestValidTapComponent latestValidTap { get { return latestValidTapEntity.latestValidTap; } }
    public bool hasLatestValidTap { get { return latestValidTapEntity != null; } }

    /// <summary>
    /// Stores the tap time as a float on a fresh entity and throws if a latestValidTapEntity
    /// already exists.
    /// </summary>
    public GameStateEntity SetLatestValidTap(float newTime)
    {
        if (hasLatestValidTap)
        {
            throw new EntitasException("Could not set LatestValidTap!\n" + this + " already has an entity with LatestValidTapComponent!",
                "You should check if the context already has a latestValidTapEntity before setting it or use context.ReplaceLatestValidTap().");
        }
        var entity = CreateEntity();
        entity.AddLatestValidTap(newTime);
        return entity;
    }

    /// <summary>
    /// Callers that record every tap can use this unconditionally: the first call creates the
    /// entity and later calls overwrite the stored time.
    /// </summary>
    public void ReplaceLatestValidTap(float newTime)
    {
        var entity = latestValidTapEntity;
        if (entity == null)
        {
            entity = SetLatestValidTap(newTime);
        }
        else
        {
            entity.ReplaceLatestValidTap(newTime);
        }
    }

    public void RemoveLatestValidTap()
    {
        // Removes the tap record by destroying its entity, so hasLatestValidTap reads false
        // afterwards.
        latestValidTapEntity.Destroy();
    }

    public GameStateEntity loseGameEntity { get { return GetGroup(GameStateMatcher.LoseGame).GetSingleEntity(); } }
    public bool isLoseGame
    {
        get { return loseGameEntity != null; }
        set {
            var entity = loseGameEntity;
            if (value != (entity != null)) {
                if (value) {
                    // Setting isLoseGame creates a separate entity from isCheatLoseGame. Both can
                    // be present at once, because no setter here clears another flag.
                    CreateEntity().isLoseGame = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    public GameStateEntity prepareGameEntity { get { return GetGroup(GameStateMatcher.PrepareGame).GetSingleEntity(); } }
    public bool isPrepareGame
    {
        get { return prepareGameEntity != null; }
        set {
            var entity = prepareGameEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPrepareGame = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Like every flag here, the panel state exists only as the presence or absence of one entity.
    /// </summary>
    public GameStateEntity settingsPanelUnfoldedEntity { get { return GetGroup(GameStateMatcher.SettingsPanelUnfolded).GetSingleEntity(); } }
    public bool isSettingsPanelUnfolded
    {
        get { return settingsPanelUnfoldedEntity != null; }
        set {
            var entity = settingsPanelUnfoldedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSettingsPanelUnfolded = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
    public GameStateEntity winGameEntity { get { return GetGroup(GameStateMatcher.WinGame).GetSingleEntity(); } }
    public bool isWinGame
    {
        get { return winGameEntity != null; }
        set {
            var entity = winGameEntity;
            if (value != (entity != null)) {
                if (value) {
                    // isWinGame and isLoseGame are not exclusive here: setting one does not clear
                    // the other.
                    CreateEntity().isWinGame = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
