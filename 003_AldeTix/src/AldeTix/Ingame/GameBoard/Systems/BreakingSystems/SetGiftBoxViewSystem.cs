/*
 * Sets up the look of a gift box token once it has both its token data and a view. The Spine skin
 * comes from the colour of the token held inside the box. The Animator gets a stage trigger chosen
 * from the box's remaining lives. GetAnimationTriggerName is public static, so other code can
 * reuse the same lives-to-trigger mapping.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using Spine.Unity;

namespace AldeTix.Ingame.GameBoard.Systems.BreakingSystems
{
    public class SetGiftBoxViewSystem : ReactiveSystem<GameEntity>
    {
        public SetGiftBoxViewSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            // Fires when an entity enters the group holding both components. Filter checks both
            // again because either may be gone by the time Execute runs.
            return context.CreateCollector(GameMatcher.AllOf(GameMatcher.GiftBoxToken, GameMatcher.ViewLink).Added());
        }

        protected override bool Filter(GameEntity entity) => entity.hasGiftBoxToken && entity.hasViewLink;

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity entity in entities)
            {
                SkeletonAnimation skeletonAnimation = entity.skeletonAnimation.Component;
                // The skin follows the colour of the token inside the box, cast from its itemColor
                // value.
                TokenColorId tokenColorId = (TokenColorId) entity.giftBoxToken.InsideTokenData.itemColor;
                skeletonAnimation.skeleton.SetSkin(GetSkinName(tokenColorId));

                int livesAmount = entity.giftBoxToken.Lives;
                Animator giftBoxAnimator = entity.viewLinkAnimator.Component;
                // The animator is optional; without one, only the skin is set.
                if (giftBoxAnimator != null)
                {
                    giftBoxAnimator.SetTrigger(GetAnimationTriggerName(livesAmount));
                }
            }
        }

        private string GetSkinName(TokenColorId tokenColorId)
        {
            // Starts as "neutral", so TokenColorId.Any, whose case sets nothing, also gets the
            // neutral skin.
            string skinName = "neutral";
            
            switch (tokenColorId)
            {
                case TokenColorId.None:
                    skinName = "neutral";
                    break;
                case TokenColorId.Purple:
                    skinName = "violet";
                    break;
                case TokenColorId.Yellow:
                    skinName = "yellow";
                    break;
                case TokenColorId.Green:
                    skinName = "green";
                    break;
                case TokenColorId.Blue:
                    skinName = "blue";
                    break;
                case TokenColorId.Red:
                    skinName = "red";
                    break;
                case TokenColorId.Orange:
                    skinName = "orange";
                    break;
                case TokenColorId.Any:
                    break;
                default:
                    // Any enum value not listed throws instead of falling back to a skin.
                    throw new ArgumentOutOfRangeException(nameof(tokenColorId), tokenColorId, null);
            }

            return skinName;
        }

        public static string GetAnimationTriggerName(int lives)
        {
            // Lives outside 0 to 3 return this empty string. Fewer lives map to later stages: 3
            // gives "Stage0Idle", 2 gives "Stage1Idle", 1 gives "Stage2Idle" and 0 gives "Stage3".
            string triggerName = string.Empty;
            switch (lives)
            {
                case 0:
                    triggerName = "Stage3";
                    break;
                case 1:
                    triggerName = "Stage2Idle";
                    break;
                case 2:
                    triggerName = "Stage1Idle";
                    break;
                case 3:
                    triggerName = "Stage0Idle";
                    break;
            }

            return triggerName;
        }
    }
}
