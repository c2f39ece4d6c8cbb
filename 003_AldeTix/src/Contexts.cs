/*
 * Builds and owns the six Entitas contexts the game uses, and exposes one lazily created shared
 * instance. The constructor creates each context, then uses reflection to call every public method
 * marked with PostConstructor, which registers the entity indices. The string constants are the
 * names those indices are stored under, and lookups must use the same names. Reset passes a reset
 * to each context, and allContexts gives the other code in this document one list to loop over.
 */
using System;
using System.Linq;
using System.Reflection;
using Entitas;
using Entitas.CodeGeneration.Attributes;


public class Contexts : IContexts {

    static Contexts _sharedInstance;

    /// <summary>
    /// Created on the first read if nothing was assigned. The setter can replace it, and a later
    /// read then returns the replacement.
    /// </summary>
    public static Contexts sharedInstance {
        get {
            if (_sharedInstance == null) {
                _sharedInstance = new Contexts();
            }
            return _sharedInstance;
        }
        set { _sharedInstance = value; }
    }

    public GameContext game { get; set; }
    public GameStateContext gameState { get; set; }
    public InputContext input { get; set; }
    public SharedLibraryContext sharedLibrary { get; set; }
    public StateContext state { get; set; }
    public VariableFramerateContext variableFramerate { get; set; }

    /// <summary>
    /// Builds a new array on each read, so a caller that loops over it many times should keep the
    /// result in a local.
    /// </summary>
    public IContext[] allContexts { get { return new IContext[] { game, gameState, input, sharedLibrary, state, variableFramerate }; } }
    
    public const string Id = "Id";
    public const string Position = "Position";
    public const string TokenColor = "TokenColor";
    public const string TokensGroupId = "TokensGroupId";
    public const string ViewPosition = "ViewPosition";

    public Contexts() {
        game = new GameContext();
        gameState = new GameStateContext();
        input = new InputContext();
        sharedLibrary = new SharedLibraryContext();
        state = new StateContext();
        variableFramerate = new VariableFramerateContext();

        // Only public methods are returned by GetMethods(), so a PostConstructor method must be
        // public or it is never called.
        var postConstructors = GetType().GetMethods().Where(method => Attribute.IsDefined(method, typeof(PostConstructorAttribute)));
        foreach (var postConstructor in postConstructors)
            postConstructor.Invoke(this, null);
    }

    public void Reset() {
        var contexts = allContexts;
        for (int i = 0; i < contexts.Length; i++) {
            contexts[i].Reset();
        }
    }

    /// <summary>
    /// Runs from the constructor through the PostConstructor scan, after every context field has
    /// been assigned.
    /// </summary>
    [PostConstructor]
    public void InitializeEntityIndices() {
        // A primary index maps each Id to at most one entity, in both game and gameState.
        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, int>(Id, game.GetGroup(GameMatcher.Id), (e, c) => ((CollapseComponents.IdComponent)c).Id));
        gameState.AddEntityIndex(new PrimaryEntityIndex<GameStateEntity, int>(Id, gameState.GetGroup(GameStateMatcher.Id), (e, c) => ((CollapseComponents.IdComponent)c).Id));
        // The non-primary indices map one key to a set of entities, for example every token that
        // has the same colour.
        game.AddEntityIndex(new EntityIndex<GameEntity, IntVector2>(Position, game.GetGroup(GameMatcher.Position), (e, c) => ((PositionComponent)c).Pos));
        game.AddEntityIndex(new EntityIndex<GameEntity, int>(TokenColor, game.GetGroup(GameMatcher.TokenColor), (e, c) => ((TokenColorComponent)c).Value));
        game.AddEntityIndex(new EntityIndex<GameEntity, int>(TokensGroupId, game.GetGroup(GameMatcher.TokensGroupId), (e, c) => ((CollapseComponents.TokensGroupIdComponent)c).GroupId));
        // The Vector2 keys are compared exactly, so two positions that differ by any fraction land
        // in different buckets.
        game.AddEntityIndex(new EntityIndex<GameEntity, UnityEngine.Vector2>(ViewPosition, game.GetGroup(GameMatcher.ViewPosition), (e, c) => ((ViewPositionComponent)c).Position));
    
    }
}
