/*
 * Maps token colours and level target types to sprites, and builds colour gradients. The
 * constructor fetches three ScriptableObject assets once from the TokenModel in ModelRegistry.
 * Most lookups are a switch over TokenColorId or Target that returns a field of those assets or an
 * icon from SRResources.Sprites.GoalIcons. A few index an array by the colour's integer value, and
 * others read per-colour maps. Several methods call each other: GetCollectableSprite and
 * GetGoalSprite fall back to GetNormalSprite, GetCandleSprite routes through the lit and unlit
 * getters, and GetGoalSprite reuses the gas stove, pinata and jelly getters. The gradient maps are
 * rebuilt on every call, so each caller gets its own Gradient objects.
 */
using System;
using System.Collections.Generic;
using AldeTix.Data;
using UnityEngine;
using Zenject;
using Object = UnityEngine.Object;

namespace AldeTix.Services
{
    /// <summary>
    /// The getters cache no sprites; they read the asset fields at call time, so results follow
    /// whatever the assets hold when asked.
    /// </summary>
    public class TokenSpriteService : BaseService
    {
        /// <summary>
        /// Token asset. It supplies the token, stamp, candle, mug, key and special-piece sprites,
        /// and the token colours used by GetTokenColorGradientsMap.
        /// </summary>
        private TokenSO     tokenSpriteSO;
        /// <summary>
        /// Box asset. It supplies the box and gift box maps, chosen by lives and indexed by colour,
        /// plus the colours used by GetBoxesColorGradientsMap.
        /// </summary>
        private BoxesSO     boxesSpritesSO;
        /// <summary>
        /// Mug asset. Only GetMugsColorGradientsMap reads it, for its colours; the mug sprites
        /// themselves come from the token asset.
        /// </summary>
        private MugsSO      mugsSO;

        /// <summary>
        /// Resolves TokenModel from ModelRegistry three times, so the registry must already hold a
        /// TokenModel when this service is constructed. Every field depends on it.
        /// </summary>
        public TokenSpriteService()
        {
            tokenSpriteSO = ModelRegistry.Get<TokenModel>().TokenSO;
            // Init runs in the constructor, so every getter on this service reads a token asset
            // that Init has already run on.
            tokenSpriteSO.Init();
            boxesSpritesSO = ModelRegistry.Get<TokenModel>().BoxesSO;
            boxesSpritesSO.Init();
            // The mug asset is stored without an Init call; the service reads only its colour
            // fields.
            mugsSO = ModelRegistry.Get<TokenModel>().MugsSO;
        }

        /// <summary>
        /// Returns the same asset instance the service uses, so changes made through it are seen by
        /// every getter here.
        /// </summary>
        public TokenSO GetTokenSO()
        {
            return tokenSpriteSO;
        }

        /// <summary>
        /// Collectable sprites are the front-facing normal token sprites; GetNormalSprite handles
        /// the None and out-of-range cases.
        /// </summary>
        public Sprite GetCollectableSprite(TokenColorId colorId)
        {
            return GetNormalSprite(colorId);
        }

        /// <summary>
        /// Indexes NormalStamps by the colour's integer value. None returns null without indexing.
        /// A value at or past the array length logs an error and returns element 0; for example,
        /// with six stamps a colour whose value is 6 gets stamp 0. That fallback needs at least one
        /// stamp in the array.
        /// </summary>
        public Sprite GetCollectablesTokenStamp(TokenColorId colorId)
        {
            if (colorId == TokenColorId.None) return null;

            // This relies on the enum's integer values lining up with the order of the stamp
            // array.
            var stampId = (int) colorId;

            if (stampId < tokenSpriteSO.NormalStamps.Length)
            {
                return tokenSpriteSO.NormalStamps[stampId];
            }
            else
            {
                Debug.LogError(
                    $"TokenSpriteService::GetCollectablesTokenStamp: Coudnt return sprite by given index! Returning first stamp");
                return tokenSpriteSO.NormalStamps[0];
            }
        }

        /// <summary>
        /// Looks the stamp up in the line-killer map by colour key. There is no None or range check
        /// here, so what an absent colour does depends on the map's own indexer.
        /// </summary>
        public Sprite GetLineKillerStamp(TokenColorId colorId)
        {
            return tokenSpriteSO.LineKillerStampsMap[colorId];
        }

        /// <summary>
        /// Same keyed lookup as GetLineKillerStamp, against the area-killer map.
        /// </summary>
        public Sprite GetAreaKillerStamp(TokenColorId colorId)
        {
            return tokenSpriteSO.AreaKillerStampsMap[colorId];
        }

        /// <summary>
        /// Same keyed lookup as GetLineKillerStamp, against the rainbow stamp map.
        /// </summary>
        public Sprite GetRainbowStamp(TokenColorId colorId)
        {
            return tokenSpriteSO.RainbowStampsMap[colorId];
        }
        
        /// <summary>
        /// Used by GetCollectableSprite and as the last-resort result of GetGoalSprite. It returns
        /// null for None and for any value whose integer is not below NormalSpritesFront.Length.
        /// For example, with six front sprites, value 5 returns index 5 and value 6 returns null.
        /// </summary>
        private Sprite GetNormalSprite(TokenColorId colorId)
        {
            if (colorId == TokenColorId.None) return null;

            var spriteId = (int) colorId;

            return spriteId < tokenSpriteSO.NormalSpritesFront.Length
                ? tokenSpriteSO.NormalSpritesFront[spriteId]
                : null;
        }

        /// <summary>
        /// None yields null. Values other than None and the six colours throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Sprite GetArmoredSprite(TokenColorId colorId)
        {
            switch (colorId)
            {
                case TokenColorId.Purple:
                    return tokenSpriteSO.ArmoredPurpleSprite;
                case TokenColorId.Yellow:
                    return tokenSpriteSO.ArmoredYellowSprite;
                case TokenColorId.Green:
                    return tokenSpriteSO.ArmoredGreenSprite;
                case TokenColorId.Blue:
                    return tokenSpriteSO.ArmoredBlueSprite;
                case TokenColorId.Red:
                    return tokenSpriteSO.ArmoredRedSprite;
                case TokenColorId.Orange:
                    return tokenSpriteSO.ArmoredOrangeSprite;
                case TokenColorId.None:
                    return null;
            }

            // Reached only by a value outside the enum's declared members, such as an int cast to
            // TokenColorId.
            throw new ArgumentOutOfRangeException(nameof(colorId), colorId, null);
        }

        /// <summary>
        /// None maps to the plain MugSprite rather than null. Values other than None and the six
        /// colours throw.
        /// </summary>
        public Sprite GetMugSprite(TokenColorId colorId)
        {
            switch (colorId)
            {
                case TokenColorId.None:
                    return tokenSpriteSO.MugSprite;
                case TokenColorId.Purple:
                    return tokenSpriteSO.MugPurpleSprite;
                case TokenColorId.Yellow:
                    return tokenSpriteSO.MugYellowSprite;
                case TokenColorId.Green:
                    return tokenSpriteSO.MugGreenSprite;
                case TokenColorId.Blue:
                    return tokenSpriteSO.MugBlueSprite;
                case TokenColorId.Red:
                    return tokenSpriteSO.MugRedSprite;
                case TokenColorId.Orange:
                    return tokenSpriteSO.MugOrangeSprite;
            }

            throw new ArgumentOutOfRangeException(nameof(colorId), colorId, null);
        }

        /// <summary>
        /// Dispatches on lit to the two per-colour candle getters. Both map None to a white candle
        /// instead of returning null.
        /// </summary>
        public Sprite GetCandleSprite(TokenColorId colorId, bool lit)
        {
            if (lit)
            {
                return GetLitCandleSprite(colorId);
            }
            else
            {
                return GetUnlitCandleSprite(colorId);
            }
        }

        /// <summary>
        /// Unlit candle sprite per colour, with None giving CandleWhiteSprite; any other value
        /// throws.
        /// </summary>
        public Sprite GetUnlitCandleSprite(TokenColorId colorId)
        {
            switch (colorId)
            {
                case TokenColorId.None:
                    return tokenSpriteSO.CandleWhiteSprite;
                case TokenColorId.Purple:
                    return tokenSpriteSO.CandlePurpleSprite;
                case TokenColorId.Yellow:
                    return tokenSpriteSO.CandleYellowSprite;
                case TokenColorId.Green:
                    return tokenSpriteSO.CandleGreenSprite;
                case TokenColorId.Blue:
                    return tokenSpriteSO.CandleBlueSprite;
                case TokenColorId.Red:
                    return tokenSpriteSO.CandleRedSprite;
                case TokenColorId.Orange:
                    return tokenSpriteSO.CandleOrangeSprite;
            }

            throw new ArgumentOutOfRangeException(nameof(colorId), colorId, null);
        }

        /// <summary>
        /// GetFlyingViewSprite also uses this for CANDLE targets, so a flying candle always shows
        /// the lit version.
        /// </summary>
        public Sprite GetLitCandleSprite(TokenColorId colorId)
        {
            switch (colorId)
            {
                case TokenColorId.None:
                    return tokenSpriteSO.CandleOnWhiteSprite;
                case TokenColorId.Purple:
                    return tokenSpriteSO.CandleOnPurpleSprite;
                case TokenColorId.Yellow:
                    return tokenSpriteSO.CandleOnYellowSprite;
                case TokenColorId.Green:
                    return tokenSpriteSO.CandleOnGreenSprite;
                case TokenColorId.Blue:
                    return tokenSpriteSO.CandleOnBlueSprite;
                case TokenColorId.Red:
                    return tokenSpriteSO.CandleOnRedSprite;
                case TokenColorId.Orange:
                    return tokenSpriteSO.CandleOnOrangeSprite;
            }

            throw new ArgumentOutOfRangeException(nameof(colorId), colorId, null);
        }

        /// <summary>
        /// Picks the map for the remaining lives, then indexes it by colour; for example, lives 2
        /// with Red reads Box2LivesMap[Red]. Lives outside 1 to 3, including 0 or negative values,
        /// return null rather than throwing.
        /// </summary>
        public Sprite GetBoxSprite(TokenColorId colorId, int lives)
        {
            switch (lives)
            {
                case 1:
                    return boxesSpritesSO.Box1LiveMap[colorId];
                case 2:
                    return boxesSpritesSO.Box2LivesMap[colorId];
                case 3:
                    return boxesSpritesSO.Box3LivesMap[colorId];
            }

            return null;
        }

        /// <summary>
        /// Same lives-to-map selection as GetBoxSprite, against the gift box maps; lives outside 1
        /// to 3 return null.
        /// </summary>
        public Sprite GetGiftBoxSprite(TokenColorId colorId, int lives)
        {
            switch (lives)
            {
                case 1:
                    return boxesSpritesSO.GiftBox1LiveMap[colorId];
                case 2:
                    return boxesSpritesSO.GiftBox2LivesMap[colorId];
                case 3:
                    return boxesSpritesSO.GiftBox3LivesMap[colorId];
            }

            return null;
        }

        /// <summary>
        /// Goal icon for a level target. Most targets map to a fixed icon in
        /// SRResources.Sprites.GoalIcons. BOXES, MUG and CANDLE choose a white or grey icon for
        /// None and a rainbow icon for any colour. STANDARD needs a real colour, so calling it with
        /// the default None throws from GetUiTokenSpriteByColor.
        /// </summary>
        public Sprite GetGoalSprite(Target target, TokenColorId colorId = TokenColorId.None)
        {
            switch (target)
            {
                case Target.STANDARD:
                    return GetUiTokenSpriteByColor(colorId);
                case Target.INGREDIENT:
                    return SRResources.Sprites.GoalIcons.orderPepperShaker;
                case Target.BOXES:
                    return colorId == TokenColorId.None
                        ? SRResources.Sprites.GoalIcons.orderBoxWhite
                        : SRResources.Sprites.GoalIcons.orderBoxRainbow;
                case Target.GIFT_BOX:
                    return SRResources.Sprites.GoalIcons.orderGiftBox;
                case Target.BIG_GIFT_BOX:
                    return SRResources.Sprites.GoalIcons.orderBigGiftBox;
                case Target.MUG:
                    // Any non-None colour gets the same rainbow icon; the specific colour is not
                    // reflected.
                    return colorId == TokenColorId.None
                        ? SRResources.Sprites.GoalIcons.orderMugGrey
                        : SRResources.Sprites.GoalIcons.orderMugRainbow;
                case Target.CANDLE:
                    return colorId == TokenColorId.None
                        ? SRResources.Sprites.GoalIcons.orderCandleWhite
                        : SRResources.Sprites.GoalIcons.orderCandleRainbow;
                case Target.BUBBLE:
                    return SRResources.Sprites.GoalIcons.iconBubble;
                case Target.BIG_INGREDIENT:
                    return SRResources.Sprites.GoalIcons.orderPeppercorn2X2;
                case Target.CAN_TOSS:
                    return SRResources.Sprites.GoalIcons.orderCanToss;
                case Target.BIG_PINATA:
                    return SRResources.Sprites.GoalIcons.orderBigPinata;
                case Target.GAS_STOVE:
                    // Passing 1 makes GetGasStoveSprite return GasStoveState2.
                    return GetGasStoveSprite(1);
                case Target.BERRY_BASKET:
                    return SRResources.Sprites.GoalIcons.orderBerryBasket;
                case Target.PINATA:
                    // PINATA and SPREADING_JELLY use the board sprites from the token asset rather
                    // than a goal icon from SRResources.
                    return GetPinataSprite();
                case Target.SPREADING_JELLY:
                    return GetSpreadingJellySprite();
                case Target.PAINTABLE_BREAKER:
                    return SRResources.Sprites.GoalIcons.orderPaintableBreaker;
                case Target.PLATTER:
                    return SRResources.Sprites.GoalIcons.orderPlatter;
                case Target.COLOR_BOTTLES:
                    return SRResources.Sprites.GoalIcons.orderColoredBottles;
                case Target.FENCE:
                    return SRResources.Sprites.GoalIcons.orderFence;
                case Target.KEY:
                    return SRResources.Sprites.GoalIcons.orderKey;
                case Target.MARMALADE_JAR:
                    return SRResources.Sprites.GoalIcons.orderMarmaladeJar;
            }

            // Reached only for Target values that no case above handles. After logging, it returns
            // the normal token sprite, which is null for None or an out-of-range colour.
            Debug.LogError($"TokenSpriteService::GetGoalSprite: Coudn't find requested sprite! Returning default");

            return GetNormalSprite(colorId);
        }

        /// <summary>
        /// Goal icons for the six colours. None and any other value throw, so callers must pass a
        /// real colour.
        /// </summary>
        public Sprite GetUiTokenSpriteByColor(TokenColorId colorId)
        {
            switch (colorId)
            {
                case TokenColorId.Purple:
                    return SRResources.Sprites.GoalIcons.orderPurpleGrapes;
                case TokenColorId.Yellow:
                    return SRResources.Sprites.GoalIcons.orderYellowLemon;
                case TokenColorId.Green:
                    return SRResources.Sprites.GoalIcons.orderGreenBroccoli;
                case TokenColorId.Blue:
                    return SRResources.Sprites.GoalIcons.orderBlueFish;
                case TokenColorId.Red:
                    return SRResources.Sprites.GoalIcons.orderRedPepper;
                case TokenColorId.Orange:
                    return SRResources.Sprites.GoalIcons.orderOrangeCarrot;
            }

            throw new ArgumentOutOfRangeException(nameof(colorId), colorId, null);
        }

        public Sprite GetSpreadingJellySprite()
        {
            return tokenSpriteSO.SpreadingJelly;
        }

        public Sprite GetPinataSprite()
        {
            return tokenSpriteSO.Pinata;
        }

        public Sprite GetPlatterSprite()
        {
            return tokenSpriteSO.Platter;
        }

        public Sprite GetSwitchyRocketVerticalSprite()
        {
            return tokenSpriteSO.VerticalSwitchyRocket;
        }

        public Sprite GetSwitchyRocketHorizontalSprite()
        {
            return tokenSpriteSO.HorizontalSwitchyRocket;
        }

        public Sprite GetSlicerHorizontalSprite()
        {
            return tokenSpriteSO.HorizontalSlicer;
        }

        public Sprite GetSlicerVerticalSprite()
        {
            return tokenSpriteSO.VerticalSlicer;
        }

        public Sprite GetBombSprite()
        {
            return tokenSpriteSO.Bomb;
        }

        /// <summary>
        /// There is no None case, so a colourless request throws like any unhandled value.
        /// </summary>
        public Sprite GetRainbowSprite(TokenColorId colorId)
        {
            switch (colorId)
            {
                case TokenColorId.Purple:
                    return tokenSpriteSO.RainbowPurple;
                case TokenColorId.Yellow:
                    return tokenSpriteSO.RainbowYellow;
                case TokenColorId.Green:
                    return tokenSpriteSO.RainbowGreen;
                case TokenColorId.Blue:
                    return tokenSpriteSO.RainbowBlue;
                case TokenColorId.Red:
                    return tokenSpriteSO.RainbowRed;
                case TokenColorId.Orange:
                    return tokenSpriteSO.RainbowOrange;
            }

            throw new ArgumentOutOfRangeException(nameof(colorId), colorId, null);
        }

        /// <summary>
        /// Like GetRainbowSprite, this covers only the six colours and throws for None.
        /// </summary>
        public Sprite GetWildcardSprite(TokenColorId colorId)
        {
            switch (colorId)
            {
                case TokenColorId.Purple:
                    return tokenSpriteSO.WildcardPurpleSprite;
                case TokenColorId.Yellow:
                    return tokenSpriteSO.WildcardYellowSprite;
                case TokenColorId.Green:
                    return tokenSpriteSO.WildcardGreenSprite;
                case TokenColorId.Blue:
                    return tokenSpriteSO.WildcardBlueSprite;
                case TokenColorId.Red:
                    return tokenSpriteSO.WildcardRedSprite;
                case TokenColorId.Orange:
                    return tokenSpriteSO.WildcardOrangeSprite;
            }

            throw new ArgumentOutOfRangeException(nameof(colorId), colorId, null);
        }

        /// <summary>
        /// Key ids are 1-based: keyId 1 reads KeySprites[0] and keyId 3 reads KeySprites[2]. A
        /// keyId of 0, or one greater than the collection's size, indexes outside its bounds.
        /// </summary>
        public Sprite GetKeySprite(int keyId)
        {
            return tokenSpriteSO.KeySprites[keyId - 1];
        }

        public Sprite GetMarmaladeJarSprite()
        {
            return tokenSpriteSO.MarmaladeJar;
        }

        public Sprite GetIngredientSprite()
        {
            return tokenSpriteSO.IngredientSprite;
        }

        /// <summary>
        /// Only lives == 1 selects GasStoveState2. Every other value, including 0, 2 and negatives,
        /// selects GasStoveState1. GetGoalSprite passes 1, so goal icons show GasStoveState2.
        /// </summary>
        public Sprite GetGasStoveSprite(int lives)
        {
            return lives == 1 ? tokenSpriteSO.GasStoveState2 : tokenSpriteSO.GasStoveState1;
        }

        public Sprite GetNonColorPaintableBreaker()
        {
            return tokenSpriteSO.PaintableBreaker;
        }

        /// <summary>
        /// Flying-view sprite for a target. STANDARD, PAINTABLE_BREAKER and COLOR_BOTTLES need one
        /// of the six colours and throw on None. CANDLE passes the colour to GetLitCandleSprite, so
        /// None gives the white lit candle. The other listed targets ignore colorId. Targets
        /// without a case here, such as BOXES, MUG, KEY or FENCE, throw for target.
        /// </summary>
        public Sprite GetFlyingViewSprite(Target target, TokenColorId colorId)
        {
            switch (target)
            {
                case Target.STANDARD:
                    switch (colorId)
                    {
                        case TokenColorId.Purple:
                            return tokenSpriteSO.PurpleTokenFlyViewSprite;
                        case TokenColorId.Yellow:
                            return tokenSpriteSO.YellowTokenFlyViewSprite;
                        case TokenColorId.Green:
                            return tokenSpriteSO.GreenFlyViewSprite;
                        case TokenColorId.Blue:
                            return tokenSpriteSO.BlueTokenFlyViewSprite;
                        case TokenColorId.Red:
                            return tokenSpriteSO.RedTokenFlyViewSprite;
                        case TokenColorId.Orange:
                            return tokenSpriteSO.OrangeTokenFlyViewSprite;
                    }

                    // The throw ends this case, so control cannot fall through into INGREDIENT.
                    throw new ArgumentOutOfRangeException(nameof(colorId), colorId, null);
                case Target.INGREDIENT:
                    return tokenSpriteSO.IngredientSprite;
                case Target.BIG_INGREDIENT:
                    return tokenSpriteSO.BigIngredientSprite;
                case Target.CAN_TOSS:
                    return tokenSpriteSO.CanToss;
                case Target.BIG_PINATA:
                    return tokenSpriteSO.BigPinata;
                case Target.BERRY_BASKET:
                    return tokenSpriteSO.Berry;
                case Target.PLATTER:
                    return tokenSpriteSO.Platter;
                case Target.GAS_STOVE:
                    return tokenSpriteSO.GasStoveFlyViewSprite;
                case Target.CANDLE:
                    return GetLitCandleSprite(colorId);
                case Target.MARMALADE_JAR:
                    return GetMarmaladeJarSprite();
                case Target.PAINTABLE_BREAKER:
                    // Each colour has its own breaker sprite; the colourless one is
                    // GetNonColorPaintableBreaker and is not reachable from here.
                    switch (colorId)
                    {
                        case TokenColorId.Purple:
                            return tokenSpriteSO.PaintableBreakerPurple;
                        case TokenColorId.Yellow:
                            return tokenSpriteSO.PaintableBreakerYellow;
                        case TokenColorId.Green:
                            return tokenSpriteSO.PaintableBreakerGreen;
                        case TokenColorId.Blue:
                            return tokenSpriteSO.PaintableBreakerBlue;
                        case TokenColorId.Red:
                            return tokenSpriteSO.PaintableBreakerRed;
                        case TokenColorId.Orange:
                            return tokenSpriteSO.PaintableBreakerOrange;
                    }

                    throw new ArgumentOutOfRangeException(nameof(colorId), colorId, null);
                // Same colour-to-bottle mapping as GetColoredBottle.
                case Target.COLOR_BOTTLES:
                    switch (colorId)
                    {
                        case TokenColorId.Purple:
                            return tokenSpriteSO.ColorBottlePurple;
                        case TokenColorId.Yellow:
                            return tokenSpriteSO.ColorBottleYellow;
                        case TokenColorId.Green:
                            return tokenSpriteSO.ColorBottleGreen;
                        case TokenColorId.Blue:
                            return tokenSpriteSO.ColorBottleBlue;
                        case TokenColorId.Red:
                            return tokenSpriteSO.ColorBottleRed;
                        case TokenColorId.Orange:
                            return tokenSpriteSO.ColorBottleOrange;
                    }

                    throw new ArgumentOutOfRangeException(nameof(colorId), colorId, null);
            }

            throw new ArgumentOutOfRangeException(nameof(target), target, null);
        }

        /// <summary>
        /// Builds six fresh gradients, one per colour. Each holds its colour constant, keeps alpha
        /// at 1 up to time 0.7, then fades it linearly to 0 at time 1; for example, evaluating at
        /// 0.85 gives alpha 0.5. There is no None entry. A new dictionary and new gradients are
        /// made on every call.
        /// </summary>
        public Dictionary<TokenColorId, Gradient> GetTokenColorGradientsMap()
        {
            var returnMap = new Dictionary<TokenColorId, Gradient>();

            // Two identical colour keys make the colour constant across the gradient, so only
            // alpha varies.
            var purpleGradient = new Gradient();
            purpleGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(tokenSpriteSO.PurpleTokenColor, 0.0f), new GradientColorKey(tokenSpriteSO.PurpleTokenColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var yellowGradient = new Gradient();
            yellowGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(tokenSpriteSO.YellowTokenColor, 0.0f), new GradientColorKey(tokenSpriteSO.YellowTokenColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var blueGradient = new Gradient();
            blueGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(tokenSpriteSO.BlueTokenColor, 0.0f), new GradientColorKey(tokenSpriteSO.BlueTokenColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var greenGradient = new Gradient();
            greenGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(tokenSpriteSO.GreenTokenColor, 0.0f), new GradientColorKey(tokenSpriteSO.GreenTokenColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var redGradient = new Gradient();
            redGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(tokenSpriteSO.RedTokenColor, 0.0f), new GradientColorKey(tokenSpriteSO.RedTokenColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var orangeGradient = new Gradient();
            orangeGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(tokenSpriteSO.OrangeTokenColor, 0.0f), new GradientColorKey(tokenSpriteSO.OrangeTokenColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            // Dictionary.Add throws on a duplicate key, so each colour must be added only once.
            returnMap.Add(TokenColorId.Purple, purpleGradient);
            returnMap.Add(TokenColorId.Yellow, yellowGradient);
            returnMap.Add(TokenColorId.Blue, blueGradient);
            returnMap.Add(TokenColorId.Green, greenGradient);
            returnMap.Add(TokenColorId.Red, redGradient);
            returnMap.Add(TokenColorId.Orange, orangeGradient);

            return returnMap;
        }

        /// <summary>
        /// Same gradient shape as GetTokenColorGradientsMap, coloured from the mug asset, with an
        /// extra None entry using its colourless colour, giving seven entries.
        /// </summary>
        public Dictionary<TokenColorId, Gradient> GetMugsColorGradientsMap()
        {
            var returnMap = new Dictionary<TokenColorId, Gradient>();

            var colorlessGradient = new Gradient();
            colorlessGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(mugsSO.ColorlessColor, 0.0f), new GradientColorKey(mugsSO.ColorlessColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var purpleGradient = new Gradient();
            purpleGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(mugsSO.PurpleColor, 0.0f), new GradientColorKey(mugsSO.PurpleColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var yellowGradient = new Gradient();
            yellowGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(mugsSO.YellowColor, 0.0f), new GradientColorKey(mugsSO.YellowColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var blueGradient = new Gradient();
            blueGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(mugsSO.BlueColor, 0.0f), new GradientColorKey(mugsSO.BlueColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var greenGradient = new Gradient();
            greenGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(mugsSO.GreenColor, 0.0f), new GradientColorKey(mugsSO.GreenColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var redGradient = new Gradient();
            redGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(mugsSO.RedColor, 0.0f), new GradientColorKey(mugsSO.RedColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var orangeGradient = new Gradient();
            orangeGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(mugsSO.OrangeColor, 0.0f), new GradientColorKey(mugsSO.OrangeColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            returnMap.Add(TokenColorId.None, colorlessGradient);
            returnMap.Add(TokenColorId.Purple, purpleGradient);
            returnMap.Add(TokenColorId.Yellow, yellowGradient);
            returnMap.Add(TokenColorId.Blue, blueGradient);
            returnMap.Add(TokenColorId.Green, greenGradient);
            returnMap.Add(TokenColorId.Red, redGradient);
            returnMap.Add(TokenColorId.Orange, orangeGradient);

            return returnMap;
        }

        /// <summary>
        /// Same as GetMugsColorGradientsMap, but coloured from the box asset; None maps to the box
        /// asset's colourless colour.
        /// </summary>
        public Dictionary<TokenColorId, Gradient> GetBoxesColorGradientsMap()
        {
            var returnMap = new Dictionary<TokenColorId, Gradient>();

            var colorlessGradient = new Gradient();
            colorlessGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(boxesSpritesSO.ColorlessColor, 0.0f), new GradientColorKey(boxesSpritesSO.ColorlessColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var purpleGradient = new Gradient();
            purpleGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(boxesSpritesSO.PurpleColor, 0.0f), new GradientColorKey(boxesSpritesSO.PurpleColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var yellowGradient = new Gradient();
            yellowGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(boxesSpritesSO.YellowColor, 0.0f), new GradientColorKey(boxesSpritesSO.YellowColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var blueGradient = new Gradient();
            blueGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(boxesSpritesSO.BlueColor, 0.0f), new GradientColorKey(boxesSpritesSO.BlueColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var greenGradient = new Gradient();
            greenGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(boxesSpritesSO.GreenColor, 0.0f), new GradientColorKey(boxesSpritesSO.GreenColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var redGradient = new Gradient();
            redGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(boxesSpritesSO.RedColor, 0.0f), new GradientColorKey(boxesSpritesSO.RedColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            var orangeGradient = new Gradient();
            orangeGradient.SetKeys(
                new GradientColorKey[] {new GradientColorKey(boxesSpritesSO.OrangeColor, 0.0f), new GradientColorKey(boxesSpritesSO.OrangeColor, 1.0f)},
                new GradientAlphaKey[] {new GradientAlphaKey(1.0f, 0.7f), new GradientAlphaKey(0, 1.0f)});

            returnMap.Add(TokenColorId.None, colorlessGradient);
            returnMap.Add(TokenColorId.Purple, purpleGradient);
            returnMap.Add(TokenColorId.Yellow, yellowGradient);
            returnMap.Add(TokenColorId.Blue, blueGradient);
            returnMap.Add(TokenColorId.Green, greenGradient);
            returnMap.Add(TokenColorId.Red, redGradient);
            returnMap.Add(TokenColorId.Orange, orangeGradient);

            return returnMap;
        }

        /// <summary>
        /// Same mapping as the COLOR_BOTTLES branch of GetFlyingViewSprite; None and any other
        /// value throw.
        /// </summary>
        public Sprite GetColoredBottle(TokenColorId colorId)
        {
            switch (colorId)
            {
                case TokenColorId.Purple:
                    return tokenSpriteSO.ColorBottlePurple;
                case TokenColorId.Yellow:
                    return tokenSpriteSO.ColorBottleYellow;
                case TokenColorId.Green:
                    return tokenSpriteSO.ColorBottleGreen;
                case TokenColorId.Blue:
                    return tokenSpriteSO.ColorBottleBlue;
                case TokenColorId.Red:
                    return tokenSpriteSO.ColorBottleRed;
                case TokenColorId.Orange:
                    return tokenSpriteSO.ColorBottleOrange;
            }

            throw new ArgumentOutOfRangeException(nameof(colorId), colorId, null);
        }
    }
}
