/*
 * Holds the Game world's entities and exposes one-of-a-kind components as context-level
 * properties. Each unique component lives on its own entity, found through the group for its
 * matcher and GetSingleEntity. Data components get an entity getter, a value getter and a
 * has-check, plus Set, Replace and Remove. Flag components get an entity getter and a bool
 * property whose setter creates or destroys an entity that carries only that flag. Set refuses a
 * second instance, Replace falls back to Set when none exists, and Remove and the value getters
 * expect the entity to be present. All state sits on entities, so these members share nothing
 * beyond the context's groups.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;
using static CollapseComponents;

public sealed class GameContext : global::Entitas.Context<GameEntity>
 {
    /// <summary>
    /// The first argument is the number of component slots each entity gets, and it has to cover
    /// every index in GameComponentsLookup. The second argument is the starting creation index. The
    /// lambda gives each new entity a SafeAERC reference counter, which tracks the owners that
    /// retain it.
    /// </summary>
    public GameContext()
        : base(209,
            0,
            new ContextInfo(
                "Game",
                GameComponentsLookup.componentNames,
                GameComponentsLookup.componentTypes
            ),
            (entity) => new global::Entitas.SafeAERC(entity))
    {
    }
    /// <summary>
    /// GetSingleEntity returns null when the group is empty and throws when the group holds more
    /// than one entity. The unique-component pattern relies on at most one such entity existing.
    /// </summary>
    public GameEntity allowedColorsEntity { get { return GetGroup(GameMatcher.AllowedColors).GetSingleEntity(); } }
    /// <summary>
    /// Reads through the entity without a null check, so calling this when hasAllowedColors is
    /// false throws a NullReferenceException.
    /// </summary>
    public AllowedColorsComponent allowedColors { get { return allowedColorsEntity.allowedColors; } }
    /// <summary>
    /// Presence is judged by whether an entity exists, not by the contents of the colour array.
    /// </summary>
    public bool hasAllowedColors { get { return allowedColorsEntity != null; } }

    /// <summary>
    /// Always creates a fresh entity that carries only this component, which keeps it separate from
    /// board entities.
    /// </summary>
    public GameEntity SetAllowedColors(ColorWeight[] newAllowedColors) {
        if (hasAllowedColors) {
            // Thrown when an entity with this component already exists, so calling Set twice in a
            // row fails on the second call.
            throw new global::Entitas.EntitasException("Could not set AllowedColors!\n" + this + " already has an entity with AllowedColorsComponent!",
                "You should check if the context already has a allowedColorsEntity before setting it or use context.ReplaceAllowedColors().");
        }
        var entity = CreateEntity();
        entity.AddAllowedColors(newAllowedColors);
        return entity;
    }

    /// <summary>
    /// Acts as an upsert. With no entity, it falls through to Set. With an entity, it updates the
    /// component on that same entity, so references held elsewhere stay valid.
    /// </summary>
    public void ReplaceAllowedColors(ColorWeight[] newAllowedColors) {
        var entity = allowedColorsEntity;
        if (entity == null) {
            entity = SetAllowedColors(newAllowedColors);
        } else {
            // Swaps in the new array on the existing component rather than creating a new entity.
            entity.ReplaceAllowedColors(newAllowedColors);
        }
    }

    /// <summary>
    /// Destroys the whole entity, not just the component. This only works when the entity exists;
    /// otherwise allowedColorsEntity is null and Destroy throws.
    /// </summary>
    public void RemoveAllowedColors() {
        allowedColorsEntity.Destroy();
    }

    /// <summary>
    /// The component type here is nested in CollapseComponents, and its group comes from
    /// GameMatcher.BoosterActive.
    /// </summary>
    public GameEntity boosterActiveEntity { get { return GetGroup(GameMatcher.BoosterActive).GetSingleEntity(); } }
    /// <summary>
    /// Throws when no booster entity exists, so check hasBoosterActive first.
    /// </summary>
    public CollapseComponents.BoosterActiveComponent boosterActive { get { return boosterActiveEntity.boosterActive; } }
    public bool hasBoosterActive { get { return boosterActiveEntity != null; } }

    /// <summary>
    /// Only one active booster can be recorded at a time. Switching boosters needs
    /// ReplaceBoosterActive or a Remove before this call.
    /// </summary>
    public GameEntity SetBoosterActive(BoosterId newBoosterId) {
        if (hasBoosterActive) {
            throw new global::Entitas.EntitasException("Could not set BoosterActive!\n" + this + " already has an entity with CollapseComponents.BoosterActiveComponent!",
                "You should check if the context already has a boosterActiveEntity before setting it or use context.ReplaceBoosterActive().");
        }
        var entity = CreateEntity();
        entity.AddBoosterActive(newBoosterId);
        return entity;
    }

    /// <summary>
    /// Updating in place keeps the same entity, so anything holding a reference to
    /// boosterActiveEntity still sees the new id.
    /// </summary>
    public void ReplaceBoosterActive(BoosterId newBoosterId) {
        var entity = boosterActiveEntity;
        if (entity == null) {
            entity = SetBoosterActive(newBoosterId);
        } else {
            entity.ReplaceBoosterActive(newBoosterId);
        }
    }

    /// <summary>
    /// Clears the active booster by destroying its entity. This fails if none is set.
    /// </summary>
    public void RemoveBoosterActive() {
        boosterActiveEntity.Destroy();
    }

    /// <summary>
    /// A flag component has no data, so its only state is whether this entity exists.
    /// </summary>
    public GameEntity boosterUsedEntity { get { return GetGroup(GameMatcher.BoosterUsed).GetSingleEntity(); } }

    /// <summary>
    /// For example, setting true while no entity exists creates one. Setting true again finds the
    /// entity, the comparison is equal, and nothing happens. Setting false then destroys it.
    /// </summary>
    public bool isBoosterUsed
    {
        get { return boosterUsedEntity != null; }
        set
        {
            var entity = boosterUsedEntity;
            // Acts only when the requested state differs from the current presence. This makes
            // repeated assignments no-ops and avoids creating a duplicate that GetSingleEntity
            // would reject.
            if (value != (entity != null)) {
                if (value) {
                    // The new entity carries only this flag, so it stands alone and does not mark
                    // any other entity.
                    CreateEntity().isBoosterUsed = true;
                } else {
                    // Destroys the entire entity, which also removes any other components that
                    // were added to it elsewhere.
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity clearAfterFlowFinishEntity { get { return GetGroup(GameMatcher.ClearAfterFlowFinish).GetSingleEntity(); } }

    /// <summary>
    /// Follows the same create-or-destroy toggle as isBoosterUsed. Only a change of state touches
    /// entities.
    /// </summary>
    public bool isClearAfterFlowFinish
    {
        get { return clearAfterFlowFinishEntity != null; }
        set
        {
            var entity = clearAfterFlowFinishEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isClearAfterFlowFinish = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Settings for coloured mugs live on their own singleton entity. All five values are stored
    /// together.
    /// </summary>
    public GameEntity coloredMugsSpawningSettingsEntity { get { return GetGroup(GameMatcher.ColoredMugsSpawningSettings).GetSingleEntity(); } }
    public ColoredMugsSpawningSettingsComponent coloredMugsSpawningSettings { get { return coloredMugsSpawningSettingsEntity.coloredMugsSpawningSettings; } }
    public bool hasColoredMugsSpawningSettings { get { return coloredMugsSpawningSettingsEntity != null; } }

    /// <summary>
    /// Arguments are passed positionally to AddColoredMugsSpawningSettings, so changing the
    /// parameter order here or there silently mixes up the counters.
    /// </summary>
    public GameEntity SetColoredMugsSpawningSettings(bool newSpawningAllowed, float newSpawningChance, ColorWeight[] newColorWeights, int newPlatesSpawned, int newPlatesSpawnedLimit) {
        if (hasColoredMugsSpawningSettings) {
            throw new global::Entitas.EntitasException("Could not set ColoredMugsSpawningSettings!\n" + this + " already has an entity with ColoredMugsSpawningSettingsComponent!",
                "You should check if the context already has a coloredMugsSpawningSettingsEntity before setting it or use context.ReplaceColoredMugsSpawningSettings().");
        }
        var entity = CreateEntity();
        entity.AddColoredMugsSpawningSettings(newSpawningAllowed, newSpawningChance, newColorWeights, newPlatesSpawned, newPlatesSpawnedLimit);
        return entity;
    }

    /// <summary>
    /// All five values are replaced at once. To change one counter, for example the plates spawned,
    /// pass the current values for the other four.
    /// </summary>
    public void ReplaceColoredMugsSpawningSettings(bool newSpawningAllowed, float newSpawningChance, ColorWeight[] newColorWeights, int newPlatesSpawned, int newPlatesSpawnedLimit) {
        var entity = coloredMugsSpawningSettingsEntity;
        if (entity == null) {
            entity = SetColoredMugsSpawningSettings(newSpawningAllowed, newSpawningChance, newColorWeights, newPlatesSpawned, newPlatesSpawnedLimit);
        } else {
            entity.ReplaceColoredMugsSpawningSettings(newSpawningAllowed, newSpawningChance, newColorWeights, newPlatesSpawned, newPlatesSpawnedLimit);
        }
    }

    /// <summary>
    /// Fails when the settings entity does not exist.
    /// </summary>
    public void RemoveColoredMugsSpawningSettings() {
        coloredMugsSpawningSettingsEntity.Destroy();
    }

    /// <summary>
    /// Mirrors the coloured-mug settings but without colour weights.
    /// </summary>
    public GameEntity colorlessMugsSpawningSettingsEntity { get { return GetGroup(GameMatcher.ColorlessMugsSpawningSettings).GetSingleEntity(); } }
    public ColorlessMugsSpawningSettingsComponent colorlessMugsSpawningSettings { get { return colorlessMugsSpawningSettingsEntity.colorlessMugsSpawningSettings; } }
    public bool hasColorlessMugsSpawningSettings { get { return colorlessMugsSpawningSettingsEntity != null; } }

    /// <summary>
    /// Takes four values instead of five; the colour weights are absent here.
    /// </summary>
    public GameEntity SetColorlessMugsSpawningSettings(bool newSpawningAllowed, float newSpawningChance, int newPlatesSpawned, int newPlatesSpawnedLimit) {
        if (hasColorlessMugsSpawningSettings) {
            throw new global::Entitas.EntitasException("Could not set ColorlessMugsSpawningSettings!\n" + this + " already has an entity with ColorlessMugsSpawningSettingsComponent!",
                "You should check if the context already has a colorlessMugsSpawningSettingsEntity before setting it or use context.ReplaceColorlessMugsSpawningSettings().");
        }
        var entity = CreateEntity();
        entity.AddColorlessMugsSpawningSettings(newSpawningAllowed, newSpawningChance, newPlatesSpawned, newPlatesSpawnedLimit);
        return entity;
    }

    /// <summary>
    /// Like the coloured variant, each call overwrites every field, not just the one being changed.
    /// </summary>
    public void ReplaceColorlessMugsSpawningSettings(bool newSpawningAllowed, float newSpawningChance, int newPlatesSpawned, int newPlatesSpawnedLimit) {
        var entity = colorlessMugsSpawningSettingsEntity;
        if (entity == null) {
            entity = SetColorlessMugsSpawningSettings(newSpawningAllowed, newSpawningChance, newPlatesSpawned, newPlatesSpawnedLimit);
        } else {
            entity.ReplaceColorlessMugsSpawningSettings(newSpawningAllowed, newSpawningChance, newPlatesSpawned, newPlatesSpawnedLimit);
        }
    }

    public void RemoveColorlessMugsSpawningSettings() {
        colorlessMugsSpawningSettingsEntity.Destroy();
    }

    /// <summary>
    /// The board size is held as a singleton column and row count.
    /// </summary>
    public GameEntity gameBoardEntity { get { return GetGroup(GameMatcher.GameBoard).GetSingleEntity(); } }
    public GameBoardComponent gameBoard { get { return gameBoardEntity.gameBoard; } }
    public bool hasGameBoard { get { return gameBoardEntity != null; } }

    /// <summary>
    /// Only one board can exist in the context. Rebuilding it with new dimensions goes through
    /// ReplaceGameBoard.
    /// </summary>
    public GameEntity SetGameBoard(int newColumns, int newRows) {
        if (hasGameBoard) {
            throw new global::Entitas.EntitasException("Could not set GameBoard!\n" + this + " already has an entity with GameBoardComponent!",
                "You should check if the context already has a gameBoardEntity before setting it or use context.ReplaceGameBoard().");
        }
        var entity = CreateEntity();
        entity.AddGameBoard(newColumns, newRows);
        return entity;
    }

    /// <summary>
    /// For example, a 5 by 7 board replaced with 6 by 8 keeps the same entity and just changes both
    /// numbers.
    /// </summary>
    public void ReplaceGameBoard(int newColumns, int newRows) {
        var entity = gameBoardEntity;
        if (entity == null) {
            entity = SetGameBoard(newColumns, newRows);
        } else {
            entity.ReplaceGameBoard(newColumns, newRows);
        }
    }

    public void RemoveGameBoard() {
        gameBoardEntity.Destroy();
    }

    /// <summary>
    /// Unlike the flag-style tutorial properties below, this one holds a bool value.
    /// </summary>
    public GameEntity inGameTutorialActiveEntity { get { return GetGroup(GameMatcher.InGameTutorialActive).GetSingleEntity(); } }
    public InGameTutorialActiveComponent inGameTutorialActive { get { return inGameTutorialActiveEntity.inGameTutorialActive; } }
    /// <summary>
    /// This can be true while the stored IsActive value is false, so readers need to check both.
    /// </summary>
    public bool hasInGameTutorialActive { get { return inGameTutorialActiveEntity != null; } }

    /// <summary>
    /// Throws if the component already exists, even if its stored value is false.
    /// </summary>
    public GameEntity SetInGameTutorialActive(bool newIsActive) {
        if (hasInGameTutorialActive) {
            throw new global::Entitas.EntitasException("Could not set InGameTutorialActive!\n" + this + " already has an entity with InGameTutorialActiveComponent!",
                "You should check if the context already has a inGameTutorialActiveEntity before setting it or use context.ReplaceInGameTutorialActive().");
        }
        var entity = CreateEntity();
        entity.AddInGameTutorialActive(newIsActive);
        return entity;
    }

    /// <summary>
    /// Use this to toggle the stored bool without creating or destroying entities.
    /// </summary>
    public void ReplaceInGameTutorialActive(bool newIsActive) {
        var entity = inGameTutorialActiveEntity;
        if (entity == null) {
            entity = SetInGameTutorialActive(newIsActive);
        } else {
            entity.ReplaceInGameTutorialActive(newIsActive);
        }
    }

    public void RemoveInGameTutorialActive() {
        inGameTutorialActiveEntity.Destroy();
    }

    /// <summary>
    /// Holds the ingredient setup for the level as a single object on one entity.
    /// </summary>
    public GameEntity ingredientsOnLevelSetupEntity { get { return GetGroup(GameMatcher.IngredientsOnLevelSetup).GetSingleEntity(); } }
    public IngredientsOnLevelSetupComponent ingredientsOnLevelSetup { get { return ingredientsOnLevelSetupEntity.ingredientsOnLevelSetup; } }
    public bool hasIngredientsOnLevelSetup { get { return ingredientsOnLevelSetupEntity != null; } }

    /// <summary>
    /// Rejects a second setup while one is present. Reloading a level should use Replace or Remove
    /// first.
    /// </summary>
    public GameEntity SetIngredientsOnLevelSetup(IngredientsOnLevelSetup newIngredientsOnLevelSetup) {
        if (hasIngredientsOnLevelSetup) {
            throw new global::Entitas.EntitasException("Could not set IngredientsOnLevelSetup!\n" + this + " already has an entity with IngredientsOnLevelSetupComponent!",
                "You should check if the context already has a ingredientsOnLevelSetupEntity before setting it or use context.ReplaceIngredientsOnLevelSetup().");
        }
        var entity = CreateEntity();
        entity.AddIngredientsOnLevelSetup(newIngredientsOnLevelSetup);
        return entity;
    }

    /// <summary>
    /// Replaces the setup object on the existing entity, or creates the entity when the context has
    /// none.
    /// </summary>
    public void ReplaceIngredientsOnLevelSetup(IngredientsOnLevelSetup newIngredientsOnLevelSetup) {
        var entity = ingredientsOnLevelSetupEntity;
        if (entity == null) {
            entity = SetIngredientsOnLevelSetup(newIngredientsOnLevelSetup);
        } else {
            entity.ReplaceIngredientsOnLevelSetup(newIngredientsOnLevelSetup);
        }
    }

    public void RemoveIngredientsOnLevelSetup() {
        ingredientsOnLevelSetupEntity.Destroy();
    }

    /// <summary>
    /// A presence-only flag, separate from both InGameTutorialActive and Tutorial, each with its
    /// own entity.
    /// </summary>
    public GameEntity inIngameTutorialEntity { get { return GetGroup(GameMatcher.InIngameTutorial).GetSingleEntity(); } }

    /// <summary>
    /// Setting false when already false does nothing; otherwise it creates or destroys the flag
    /// entity.
    /// </summary>
    public bool isInIngameTutorial
    {
        get { return inIngameTutorialEntity != null; }
        set
        {
            var entity = inIngameTutorialEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isInIngameTutorial = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Input is treated as enabled exactly while this flag entity exists.
    /// </summary>
    public GameEntity inputEnabledEntity { get { return GetGroup(GameMatcher.InputEnabled).GetSingleEntity(); } }

    /// <summary>
    /// Disabling input destroys the flag entity, and re-enabling it creates a fresh one, so the
    /// entity reference changes each time.
    /// </summary>
    public bool isInputEnabled
    {
        get { return inputEnabledEntity != null; }
        set
        {
            var entity = inputEnabledEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isInputEnabled = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// The remaining moves are kept as a single integer on one entity.
    /// </summary>
    public GameEntity movesCounterEntity { get { return GetGroup(GameMatcher.MovesCounter).GetSingleEntity(); } }
    public MovesCounterComponent movesCounter { get { return movesCounterEntity.movesCounter; } }
    public bool hasMovesCounter { get { return movesCounterEntity != null; } }

    /// <summary>
    /// Throws if a counter already exists. Per-move updates should go through ReplaceMovesCounter.
    /// </summary>
    public GameEntity SetMovesCounter(int newMoves) {
        if (hasMovesCounter) {
            throw new global::Entitas.EntitasException("Could not set MovesCounter!\n" + this + " already has an entity with MovesCounterComponent!",
                "You should check if the context already has a movesCounterEntity before setting it or use context.ReplaceMovesCounter().");
        }
        var entity = CreateEntity();
        entity.AddMovesCounter(newMoves);
        return entity;
    }

    /// <summary>
    /// For example, with 10 moves stored, ReplaceMovesCounter(9) updates the existing entity.
    /// Without a counter, the same call creates one holding 9.
    /// </summary>
    public void ReplaceMovesCounter(int newMoves) {
        var entity = movesCounterEntity;
        if (entity == null) {
            entity = SetMovesCounter(newMoves);
        } else {
            entity.ReplaceMovesCounter(newMoves);
        }
    }

    /// <summary>
    /// Removing the counter makes movesCounter throw on its next read until a new one is set.
    /// </summary>
    public void RemoveMovesCounter() {
        movesCounterEntity.Destroy();
    }

    /// <summary>
    /// Holds a dictionary of stacks of ViewLinks keyed by string, on a single entity.
    /// </summary>
    public GameEntity poolContainerEntity { get { return GetGroup(GameMatcher.PoolContainer).GetSingleEntity(); } }
    public PoolContainerComponent poolContainer { get { return poolContainerEntity.poolContainer; } }
    public bool hasPoolContainer { get { return poolContainerEntity != null; } }

    /// <summary>
    /// Stores whatever dictionary is passed in. Only one pool container may exist.
    /// </summary>
    public GameEntity SetPoolContainer(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<ViewLinks>> newPools) {
        if (hasPoolContainer) {
            throw new global::Entitas.EntitasException("Could not set PoolContainer!\n" + this + " already has an entity with PoolContainerComponent!",
                "You should check if the context already has a poolContainerEntity before setting it or use context.ReplacePoolContainer().");
        }
        var entity = CreateEntity();
        entity.AddPoolContainer(newPools);
        return entity;
    }

    /// <summary>
    /// Replaces the whole dictionary reference on the existing component, not individual stacks.
    /// </summary>
    public void ReplacePoolContainer(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<ViewLinks>> newPools) {
        var entity = poolContainerEntity;
        if (entity == null) {
            entity = SetPoolContainer(newPools);
        } else {
            entity.ReplacePoolContainer(newPools);
        }
    }

    public void RemovePoolContainer() {
        poolContainerEntity.Destroy();
    }

    /// <summary>
    /// Stores a single latest amount for spreading jelly on its own entity.
    /// </summary>
    public GameEntity spreadingJellyTrackerEntity { get { return GetGroup(GameMatcher.SpreadingJellyTracker).GetSingleEntity(); } }
    public CollapseComponents.SpreadingJellyTrackerComponent spreadingJellyTracker { get { return spreadingJellyTrackerEntity.spreadingJellyTracker; } }
    public bool hasSpreadingJellyTracker { get { return spreadingJellyTrackerEntity != null; } }

    /// <summary>
    /// Throws when a tracker already exists. Use ReplaceSpreadingJellyTracker to record a new
    /// amount.
    /// </summary>
    public GameEntity SetSpreadingJellyTracker(int newLatestAmount) {
        if (hasSpreadingJellyTracker) {
            throw new global::Entitas.EntitasException("Could not set SpreadingJellyTracker!\n" + this + " already has an entity with CollapseComponents.SpreadingJellyTrackerComponent!",
                "You should check if the context already has a spreadingJellyTrackerEntity before setting it or use context.ReplaceSpreadingJellyTracker().");
        }
        var entity = CreateEntity();
        entity.AddSpreadingJellyTracker(newLatestAmount);
        return entity;
    }

    /// <summary>
    /// Creates the tracker on first use and updates it in place afterwards.
    /// </summary>
    public void ReplaceSpreadingJellyTracker(int newLatestAmount) {
        var entity = spreadingJellyTrackerEntity;
        if (entity == null) {
            entity = SetSpreadingJellyTracker(newLatestAmount);
        } else {
            entity.ReplaceSpreadingJellyTracker(newLatestAmount);
        }
    }

    public void RemoveSpreadingJellyTracker() {
        spreadingJellyTrackerEntity.Destroy();
    }

    /// <summary>
    /// Holds one integer count on a singleton entity, nested in CollapseComponents.
    /// </summary>
    public GameEntity tokensIdCounterEntity { get { return GetGroup(GameMatcher.TokensIdCounter).GetSingleEntity(); } }
    public CollapseComponents.TokensIdCounterComponent tokensIdCounter { get { return tokensIdCounterEntity.tokensIdCounter; } }
    public bool hasTokensIdCounter { get { return tokensIdCounterEntity != null; } }

    /// <summary>
    /// Only one counter is allowed. Setting it twice throws instead of resetting the count.
    /// </summary>
    public GameEntity SetTokensIdCounter(int newCount) {
        if (hasTokensIdCounter) {
            throw new global::Entitas.EntitasException("Could not set TokensIdCounter!\n" + this + " already has an entity with CollapseComponents.TokensIdCounterComponent!",
                "You should check if the context already has a tokensIdCounterEntity before setting it or use context.ReplaceTokensIdCounter().");
        }
        var entity = CreateEntity();
        entity.AddTokensIdCounter(newCount);
        return entity;
    }

    /// <summary>
    /// Callers advance the count by reading tokensIdCounter and passing a new value here; nothing
    /// in this method increments it.
    /// </summary>
    public void ReplaceTokensIdCounter(int newCount) {
        var entity = tokensIdCounterEntity;
        if (entity == null) {
            entity = SetTokensIdCounter(newCount);
        } else {
            entity.ReplaceTokensIdCounter(newCount);
        }
    }

    public void RemoveTokensIdCounter() {
        tokensIdCounterEntity.Destroy();
    }

    /// <summary>
    /// A presence-only flag. Its state is whether this entity exists.
    /// </summary>
    public GameEntity touchedEntity { get { return GetGroup(GameMatcher.Touched).GetSingleEntity(); } }

    /// <summary>
    /// Same toggle as the other flags. A true-to-true or false-to-false assignment leaves entities
    /// untouched.
    /// </summary>
    public bool isTouched
    {
        get { return touchedEntity != null; }
        set
        {
            var entity = touchedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isTouched = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// The context-wide tutorial flag, separate from InIngameTutorial and InGameTutorialActive.
    /// </summary>
    public GameEntity tutorialEntity { get { return GetGroup(GameMatcher.Tutorial).GetSingleEntity(); } }

    /// <summary>
    /// Setting true creates a flag-only entity; setting false destroys it along with anything else
    /// attached to it.
    /// </summary>
    public bool isTutorial
    {
        get { return tutorialEntity != null; }
        set
        {
            var entity = tutorialEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isTutorial = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
