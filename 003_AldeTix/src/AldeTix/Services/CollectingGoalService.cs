/*
 * Prepares flying goal pieces and finds the goal icon each one should fly to. The constructor
 * loads the CollectingGoalSO asset, which GetSo then hands out. SetupInitialState sets the flying
 * entity's sprite, stacks it above earlier flyers with a running counter, moves it onto the UI
 * layer and places it relative to the camera. GetTargetAndGoalView then picks the target icon
 * object and reports the matching goal entity through its ref parameter.
 */
using System;
using Entitas;
using AldeTix.Data;
using UnityEngine;

namespace AldeTix.Services
{
    public class CollectingGoalService : BaseService
    {
        /// <summary>
        /// Base sorting order for flyers, so each new flyer draws above the ones before it.
        /// </summary>
        private const int FLYER_BASE_ORDER_IN_LAYER = 130;
        private const int UI_LAYER = 5;
        /// <summary>
        /// Incremented once per SetupInitialState call for the life of this service and not reset
        /// here.
        /// </summary>
        private int spawnedSpritesCount;
        private CollectingGoalSO collectingGoalSo;
        public CollectingGoalService()
        {
            // If no asset exists at this Resources path, Resources.Load returns null and GetSo
            // returns null too.
            collectingGoalSo = Resources.Load<CollectingGoalSO>("Match3Animations/CollectingGoalSO");
        }

        public CollectingGoalSO GetSo()
        {
            return collectingGoalSo;
        }

        public void SetupInitialState(GameObject view, TokenSpriteService service, GameEntity e, Target target,
            TokenColorId colorId, Vector2 startingPoint, Vector2 initialScale)
        {
            SpriteRenderer mainSpriteRenderer = e.spriteRenderersArray.Component.SpriteRenderers[0];
            mainSpriteRenderer.sprite = service.GetFlyingViewSprite(target, colorId);
            // Post-increment means the first flyer gets order 130, the second 131, and so on.
            mainSpriteRenderer.sortingOrder = FLYER_BASE_ORDER_IN_LAYER + spawnedSpritesCount++;
            
            SpriteRenderer slotSpriteRenderer = e.spriteRenderersArray.Component.SpriteRenderers[1];
            // Expects at least two renderers; clearing the second leaves only the flying sprite
            // visible.
            slotSpriteRenderer.sprite = null;

            // Layer 5 is Unity's built-in UI layer. Children are set one by one because a
            // GameObject's layer is not inherited.
            view.gameObject.layer = UI_LAYER;
            foreach (Transform child in view.transform)
            {
                child.gameObject.layer = UI_LAYER;
            }
            
            // The camera position is cut to a Vector2, dropping z. For example, start (3,2) with
            // the camera at (1,0,-10) gives (2,2,0).
            view.transform.position = startingPoint - (Vector2) Camera.main.transform.position;
            view.transform.localScale = initialScale;
        }

        public GameObject GetTargetAndGoalView(GameObject flyTarget, GameEntity e, IGroup<GameEntity> goalViews, 
            ref GameEntity theGoalView, Target target)
        {
            // With a single goal, its icon is returned without checking goal entities, and
            // theGoalView is left unchanged.
            if (UIManager.Instance.IngameInfoMadiator.Goals.Length == 1)
            {
                flyTarget = UIManager.Instance.IngameInfoMadiator.Goals[0].GetGameobjectOfIcon();
                return flyTarget;
            }
            
            // Every goal view is checked with no early exit, so the last match wins. If none
            // match, the passed-in flyTarget comes back unchanged.
            foreach (var goalView in goalViews.GetEntities())
            {
                switch (goalView.updateGoalView.Target)
                {
                    case Target.BOXES:
                    case Target.MUG:
                    case Target.STANDARD:
                        // For these targets, both the target type and the color must match.
                        if (goalView.updateGoalView.Target == target && goalView.updateGoalView.Color == e.targetFlyAnimation.Color)
                        {
                            flyTarget = UIManager.Instance.IngameInfoMadiator.Goals[goalView.updateGoalView.Index].GetGameobjectOfIcon();

                            theGoalView = goalView;
                        }
                        break;
                    case Target.CANDLE:
                        if (goalView.updateGoalView.Target == target)
                        {
                            // A candle goal with color -1 takes only flyers with color -1. A
                            // candle goal with color 6 takes any flyer whose color is not -1.
                            if ((goalView.updateGoalView.Color == -1 && e.targetFlyAnimation.Color == -1) ||
                                (goalView.updateGoalView.Color == 6 && e.targetFlyAnimation.Color != -1))
                            {
                                flyTarget = UIManager.Instance.IngameInfoMadiator.Goals[goalView.updateGoalView.Index].GetGameobjectOfIcon();

                                theGoalView = goalView;
                            }
                        }
                        break;
                    // Any other target matches on target type alone.
                    default:
                        if (goalView.updateGoalView.Target == target)
                        {
                            flyTarget = UIManager.Instance.IngameInfoMadiator.Goals[goalView.updateGoalView.Index].GetGameobjectOfIcon();

                            theGoalView = goalView;
                        }
                        break;
                }
            }

            return flyTarget;
        }
    }
}
