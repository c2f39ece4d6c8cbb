/*
 * Slides the in-game HUD panels off screen on request and moves a click blocker when the in-game
 * tutorial is switched on or off. Start registers this instance as the HUDService controller, so
 * HUDService.Hide works only after Start has run. OnEnable creates a game entity that carries the
 * tutorial listener, and OnDestroy marks that entity destroyed if it is still enabled. Hide stores
 * a callback and fires it when the boosters panel tween ends.
 */
using DG.Tweening;
using Selrolor.Helpers;
using UnityEngine;

namespace AldeTix.Ingame.UI
{
    public class UILayerController : BaseUI, IInGameTutorialActiveListener
    {
        [SerializeField]
        private RectTransform mainHud;

        [SerializeField]
        private RectTransform boostersHud;

        [SerializeField]
        private Transform clickBlocker;

        [SerializeField]
        private float mainHudHiddenXPos = -400;

        [SerializeField]
        private float boostersHudHiddenXPos = 400;

        [SerializeField]
        private float hideAnimationDuration = 1f;
        
        [SerializeField]
        private RectTransform settingsHud;

        private GenericAction handler;
        private GameEntity ingameTutorialActiveEntity;

        private void Start()
        {
            ServiceRegistry.Get<AldeTix.Services.HUDService>().Controller = this;
        }

        private void OnEnable()
        {
            ingameTutorialActiveEntity = Contexts.sharedInstance.game.CreateEntity();
            ingameTutorialActiveEntity.AddInGameTutorialActiveListener(this);
        }

        private void OnDestroy()
        {
            if (ingameTutorialActiveEntity != null && ingameTutorialActiveEntity.isEnabled)
            {
                ingameTutorialActiveEntity.isDestroyed = true;
            }
        }

        /// <summary>
        /// All three panels tween for hideAnimationDuration. Only the boosters tween carries the
        /// completion callback, and the handler stored most recently is the one that runs.
        /// </summary>
        public void Hide(GenericAction handler)
        {
            this.handler = handler;
            mainHud.DOAnchorPosX(mainHudHiddenXPos, hideAnimationDuration).SetEase(Ease.InOutSine);
            settingsHud.DOAnchorPosX(boostersHudHiddenXPos, hideAnimationDuration).SetEase(Ease.InOutSine);
            boostersHud.DOAnchorPosX(boostersHudHiddenXPos, hideAnimationDuration).SetEase(Ease.InOutSine).OnComplete(FireHandler);
        }

        /// <summary>
        /// The handler is cleared after firing, so a later tween completion cannot run it a second
        /// time. A null handler is ignored.
        /// </summary>
        private void FireHandler()
        {
            if (this.handler == null)
            {
                return;
            }
            this.handler.Fire();
            this.handler = null;
        }

        public void OnInGameTutorialActive(GameEntity entity, bool IsActive)
        {
            // The sibling index sets draw and input order among the blocker's siblings. While the
            // tutorial is active it is 2 on levels above 1 and 1 on level 1. When the tutorial
            // ends it goes back to 2.
            if (IsActive)
            {
                clickBlocker.SetSiblingIndex(GameData.CurrentLevel > 1 ? 2 : 1);
            }
            else
            {
                clickBlocker.SetSiblingIndex (2);
            }
        }
    }
}
