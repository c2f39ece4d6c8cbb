/*
 * Chooses the stamp sprite shown on each standard token from the size of the collapsible group it
 * belongs to. It reacts to landings ending, view links, reshuffles ending, booster replacements
 * and color changes. Each run walks every standard token, finds its group with CollapseMatchLogic,
 * and gives every member the same stamp. Members are recorded so each group is processed only once
 * per run. Falling tokens never start a group search and always get the basic stamp.
 */
using System.Collections.Generic;
using Entitas;
using JetBrains.Annotations;
using AldeTix.Services;
using Zenject;

[UsedImplicitly]
public class SetStampsSystem : ReactiveSystem<GameEntity> {
    private TokenSpriteService tokenSpriteService;
    private IGroup<GameEntity> standardTokens;

    private List<GameEntity> standardTokensBufferList = new List<GameEntity>();
    private List<GameEntity> listForCheckedTokens = new List<GameEntity>();

    public SetStampsSystem(Contexts context) : base(context.game) {
        // The sprite service comes from the service registry, so it must be registered before this
        // system is constructed.
        tokenSpriteService = ServiceRegistry.Get<TokenSpriteService>();
        standardTokens = context.game.GetGroup(GameMatcher.StandardToken);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TokenLanding.Removed(),
                                       GameMatcher.ViewLink.Added(),
                                       GameMatcher.Reshuffeling.Removed(),
                                       GameMatcher.ReplacedByBooster.Added(),
                                       GameMatcher.TokenColor.Added()
        );
    }

    protected override bool Filter(GameEntity entity) {
        return (entity.isStandardToken && entity.hasTokenColor && entity.hasSpriteRenderersArray) || entity.isReplacedByBooster;
    }

    protected override void Execute(List<GameEntity> entities) {
        standardTokens.GetEntities(standardTokensBufferList);
        listForCheckedTokens.Clear();

        foreach (GameEntity token in standardTokensBufferList) {
            if (listForCheckedTokens.Contains(token))
                continue;

            listForCheckedTokens.Add(token);

            // The token is still recorded as checked, but it does not start a group search.
            if(token.hasFalling) // Disable stamp size if this token is in a falling holder
                continue;

            List<GameEntity> tokensToCollapse = CollapseMatchLogic.FindStandardTokensToCollapse(token);

            foreach (GameEntity tokenToCollapse in tokensToCollapse) {
                listForCheckedTokens.Add(tokenToCollapse);
                SetStampForToken(tokenToCollapse, tokensToCollapse.Count);
            }

            // The starting token is stamped with the group count too, whether or not the search
            // result includes it.
            SetStampForToken(token, tokensToCollapse.Count);
        }
    }

    private void SetStampForToken(GameEntity gameEntity, int amountOfTokensThatCanCollapse) {
        if (!gameEntity.hasViewLink || !gameEntity.isStandardToken)
            return;

        var colorId = (TokenColorId) gameEntity.tokenColor.Value;
        // Group sizes map to stamps as follows: below 5 gives collectables, 5 or 6 gives line
        // killer, 7 or 8 gives area killer, and 9 or more gives rainbow. For example, a group of 6
        // gets the line killer stamp. A falling token always gets the collectables stamp.
        if (amountOfTokensThatCanCollapse < 5 || gameEntity.hasFalling) {
            // Sprite renderer index 1 holds the stamp, so a token needs at least two renderers.
            gameEntity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = tokenSpriteService.GetCollectablesTokenStamp(colorId);
        } else if (amountOfTokensThatCanCollapse >= 5 && amountOfTokensThatCanCollapse < 7) {
            gameEntity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = tokenSpriteService.GetLineKillerStamp(colorId);
        } else if (amountOfTokensThatCanCollapse >= 7 && amountOfTokensThatCanCollapse < 9) {
            gameEntity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = tokenSpriteService.GetAreaKillerStamp(colorId);
        } else {
            gameEntity.spriteRenderersArray.Component.SpriteRenderers[1].sprite = tokenSpriteService.GetRainbowStamp(colorId);
        }
    }
}
