/*
 * Base for in-game tutorial systems in an Entitas game. A subclass supplies the grid cells to
 * feature at each step, and the constructor turns them into per-step lists of TutorialElement.
 * Helpers match token and grid entities by position against a chosen step, then either pull the
 * matched views forward onto the tutorial layer or put them back. Other helpers toggle token
 * interactivity, drive the hand tilt hint and open or close the tutorial popup. Subclasses
 * implement Execute and can check TutorialsAreDesired before showing anything.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Entitas;
using AldeTix.Map.UI;
using AldeTix.Services;
using UnityEngine;

public abstract class IngameTutorialSystem : IExecuteSystem
{
    protected readonly GameContext gameContext;
    protected readonly GameStateContext gameStateContext;

    /// <summary>
    /// Feeds TutorialsAreDesired; once any entity has LevelWon, tutorials stop being wanted.
    /// </summary>
    readonly IGroup<GameStateEntity> levelWonGroup;

    /// <summary>
    /// The outer index is the step number that the position checks take. It is built once, in the
    /// constructor.
    /// </summary>
    protected List<List<TutorialElement>> tutorialElements;
    protected TutorialSequencePopup popup;

    protected GameEntity[] tokensToHighlight;
    protected GameEntity[] gridsToHighlight;


    public IngameTutorialSystem(Contexts contexts)
    {
        gameContext = contexts.game;
        gameStateContext = contexts.gameState;

        levelWonGroup = gameStateContext.GetGroup(GameStateMatcher.LevelWon);

        // GetCellsToHighlight runs here, before the subclass constructor body, so an override must
        // not rely on fields that body sets.
        tutorialElements = GetTutorialElements();
    }

    protected List<List<TutorialElement>> GetTutorialElements()
    {
        var steps = new List<List<TutorialElement>>();

        var cellsToHighlight = GetCellsToHighlight();

        // A null result yields zero steps, and any later lookup by step index then throws.
        if (cellsToHighlight == null)
            return steps;

        foreach (var step in cellsToHighlight)
        {
            // Each cell gets both flags set, so a step's highlight set and activate set are the
            // same. For example, step {(2,3),(4,3)} gives two elements, each highlighted and
            // activated.
            var elementsInStep = step.Select(v => new TutorialElement {Position = v, IsToHighlight=true, IsToActivate=true}).ToList();
            steps.Add(elementsInStep);
        }
        return steps;
    }

    protected GameEntity[] GetAllTokens()
    {
        // Only tokens that have a view and a position count, so tokens without a view are never
        // highlighted or activated.
        return gameContext.GetGroup(GameMatcher.AllOf(GameMatcher.Token, GameMatcher.ViewLink, GameMatcher.Position)).GetEntities();
    }

    protected GameEntity[] GetTokensToHighlight(int tutorialStep = 0)
    {
        List<GameEntity> tokens = new List<GameEntity>();

        GameEntity[] allTokens = GetAllTokens();

        foreach (GameEntity token in allTokens)
        {
            if (IsPositionToHighlight(token.position.Pos.x, token.position.Pos.y, tutorialStep))
            {
                tokens.Add(token);
            }
        }

        return tokens.ToArray();
    }

    /// <summary>
    /// The argument is used as a step index into tutorialElements, like tutorialStep above.
    /// </summary>
    protected GameEntity[] GetTokensToActivate(int tutorialLevel = 0)
    {
        List<GameEntity> tokens = new List<GameEntity>();

        GameEntity[] allTokens = GetAllTokens();

        foreach (GameEntity token in allTokens)
        {
            if (IsPositionToActivate(token.position.Pos.x, token.position.Pos.y, tutorialLevel))
            {
                tokens.Add(token);
            }
        }

        return tokens.ToArray();
    }

    protected GameEntity[] GetAllGrids()
    {
        return gameContext.GetGroup(GameMatcher.AllOf(GameMatcher.Grid, GameMatcher.ViewLink)).GetEntities();
    }

    protected GameEntity[] GetGridsToHighlight(int tutorialLevel = 0)
    {
        List<GameEntity> grids = new List<GameEntity>();

        GameEntity[] allGrids = GetAllGrids();

        foreach (GameEntity grid in allGrids)
        {
            if (IsPositionToHighlight(grid.position.Pos.x, grid.position.Pos.y, tutorialLevel))
            {
                grids.Add(grid);
            }
        }

        return grids.ToArray();
    }

    protected bool IsPositionToHighlight(int posX, int posY, int tutorialStep)
    {
        // Position is a Vector2, compared exactly against integer cell coordinates. A cell stored
        // as (3,5) matches a token at Pos (3,5).
        foreach (var v in tutorialElements[tutorialStep])
        {
            if (v.Position.x == posX && v.Position.y == posY && v.IsToHighlight)
            {
                return true;
            }
        }

        return false;
    }

    protected bool IsPositionToActivate(int posX, int posY, int tutorialStep)
    {
        foreach (var v in tutorialElements[tutorialStep])
        {
            if (v.Position.x==posX && v.Position.y==posY && v.IsToActivate)
            {
                return true;
            }
        }

        return false;
    }
    protected void HighlightElements(GameEntity[] elements)
    {
        foreach (GameEntity element in elements)
        {
            Transform transform = element.viewLink.ViewLinkGameObject.gameObject.transform;

            // Only z changes; DimElements later sets it back to 0.
            transform.position = new Vector3(transform.position.x, transform.position.y, -15);

            // Grids keep their layer. Other entities move their root object to the tutorial layer.
            if (!element.isGrid)
            {
                transform.gameObject.layer = LayerMask.NameToLayer("IngameTutorialTop");
            }

            if (element.isToken || element.isBigToken)
            {
                // GetComponentsInChildren includes the root's own Transform, so the root and all
                // descendants end up on the tutorial layer.
                var childrenTransforms = transform.GetComponentsInChildren<Transform>();

                foreach (Transform childrenTransform in childrenTransforms)
                {
                    childrenTransform.gameObject.layer = LayerMask.NameToLayer("IngameTutorialTop");
                }
            }
        }
    }

    protected void DimElements(GameEntity[] elements)
    {
        foreach (GameEntity element in elements)
        {
            // Entities without a view link are skipped here.
            if (!element.hasViewLink)
                continue;

            Transform transform = element.viewLink.ViewLinkGameObject.gameObject.transform;

            transform.position = new Vector3(transform.position.x, transform.position.y, -0);
            // For tokens the loop below then overwrites this with Item, because the root is among
            // the transforms returned. Only non-token entities stay on Default.
            transform.gameObject.layer = LayerMask.NameToLayer("Default");

            if (element.isToken || element.isBigToken)
            {
                var childrenTransforms = transform.GetComponentsInChildren<Transform>();

                foreach (Transform childrenTransform in childrenTransforms)
                {
                    childrenTransform.gameObject.layer = LayerMask.NameToLayer("Item");
                }
            }
        }
    }

    protected void SetTokensInteractivity(GameEntity[] tokens, bool value)
    {
        foreach (var tObj in tokens)
        {
            // The flag is only set here; whatever reads isInteractive decides what it blocks.
            tObj.isInteractive = value;
        }
    }

    protected void StartHandTiltTutorial(Vector2 handPlacement, bool isForcePosition = false)
    {
        ServiceRegistry.Get<HandTutorialService>().StartTiltTutorial(handPlacement, isForcePosition);
    }

    protected void StopHandTiltTutorial()
    {
        ServiceRegistry.Get<HandTutorialService>().StopTiltTutorial();
    }

    protected TutorialSequencePopup OpenDialog(string dialogKey, bool shouldBlockClosing = false, bool showContinueButton = false, TutorialSequencePopUpShowType showType = TutorialSequencePopUpShowType.FromTop, bool setBackground = true)
    {
        // Kept in the field so CloseDialog can hide the same popup. CloseDialog needs an earlier
        // OpenDialog that found a popup.
        popup = TutorialManager.Instance.GetTutorialSequencePopup();

        if (popup != null)
        {
            popup.ShowDialog(dialogKey, setBackground, shouldBlockClosing, showContinueButton, showType);
        }

        return popup;
    }
    protected void CloseDialog(bool force = false)
    {
        popup.HidePopup(force);
    }

    protected void MarkTutorialActiveness(bool activeness)
    {
        gameContext.isInIngameTutorial = activeness;
    }

    /// <summary>
    /// True only when the service locator is initialized and no LevelWon entity exists.
    /// </summary>
    protected bool TutorialsAreDesired => AldeTix.Core.Service.State.ServiceLocator.Initialized && levelWonGroup.count == 0;

    protected void SetTutorialState(bool isActive)
    {
        // Writes to the shared Contexts instance, not the contexts given to the constructor. This
        // is a separate component from the isInIngameTutorial flag that MarkTutorialActiveness
        // sets.
        Contexts.sharedInstance.game.ReplaceInGameTutorialActive(isActive);
    }

    public abstract void Execute();

    /// <summary>
    /// Returns one array of cells per tutorial step, in step order, or null for no steps.
    /// </summary>
    protected abstract List<IntVector2[]> GetCellsToHighlight();

    protected struct TutorialElement
    {
        public Vector2 Position;
        public bool IsToHighlight;
        public bool IsToActivate;
    }
}
