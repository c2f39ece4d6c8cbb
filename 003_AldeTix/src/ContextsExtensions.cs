public static partial class ContextsExtensions {
    /// <summary>
    /// Looks up the single entity whose Id key matches, using the primary index registered on the
    /// context under the name "Id".
    /// </summary>
    public static GameEntity GetEntityWithId(this GameContext context, int Id) {
        // GetEntityIndex returns an untyped index, so it is cast through object. If the index
        // registered under that name has other type arguments, the cast throws. If no entity has
        // the key, GetEntity returns null, and callers must check for it.
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)(object)context.GetEntityIndex("Id")).GetEntity(Id);
    }
}
public static partial class ContextsExtensions {
    /// <summary>
    /// The game-state context keeps its own "Id" primary index, so the same Id value can match one
    /// entity here and a different one in the game context.
    /// </summary>
    public static GameStateEntity GetEntityWithId(this GameStateContext context, int Id) {
        return ((Entitas.PrimaryEntityIndex<GameStateEntity, int>)(object)context.GetEntityIndex("Id")).GetEntity(Id);
    }
}
public static partial class ContextsExtensions {
    public static System.Collections.Generic.HashSet<GameEntity> GetEntitiesWithPosition(this GameContext context, IntVector2 Pos) {
        // A plain EntityIndex allows many entities per key, so this returns a set of entities, and
        // the set is empty when none sit at that grid cell.
        return ((Entitas.EntityIndex<GameEntity, IntVector2>)(object)context.GetEntityIndex("Position")).GetEntities(Pos);
    }
}
public static partial class ContextsExtensions {
    public static System.Collections.Generic.HashSet<GameEntity> GetEntitiesWithTokenColor(this GameContext context, int Value) {
        // Groups entities by their integer token colour, so one lookup returns every entity of
        // that colour.
        return ((Entitas.EntityIndex<GameEntity, int>)(object)context.GetEntityIndex("TokenColor")).GetEntities(Value);
    }
}
public static partial class ContextsExtensions {
    public static System.Collections.Generic.HashSet<GameEntity> GetEntitiesWithTokensGroupId(this GameContext context, int GroupId) {
        return ((Entitas.EntityIndex<GameEntity, int>)(object)context.GetEntityIndex("TokensGroupId")).GetEntities(GroupId);
    }
}
public static partial class ContextsExtensions {
    public static System.Collections.Generic.HashSet<GameEntity> GetEntitiesWithViewPosition(this GameContext context, UnityEngine.Vector2 Position) {
        // The key is a float vector, and Vector2 equality compares exactly, so (1.0, 2.0) does not
        // match (1.0, 2.0000001) and the lookup returns no entities.
        return ((Entitas.EntityIndex<GameEntity, UnityEngine.Vector2>)(object)context.GetEntityIndex("ViewPosition")).GetEntities(Position);
    }
}
