/*
 * Turns the token description stored inside a gift box into a real token at a given cell. The
 * extension method switches on the stored token type and forwards to the matching GameContext
 * creation call, passing the stored colour, lives or key id where that type uses one. It returns
 * true once a token has been created and false when the stored type means nothing should be
 * created. It throws for a type it has no case for. GiftBoxDamageSystem calls it from its
 * animation-complete handler once a gift box has lost its last life.
 */
using System;
using UnityEngine;

namespace AldeTix.Ingame.GameBoard.Systems.TokenDamageSystems
{
    public static class GiftBoxStoredTokenCreationLogic
    {
        /// <summary>
        /// Being an extension, it is called as gameContext.CreateToken(position, data), and it
        /// differs from the CreateToken(x, y, colour) overload used in the Standard case only by
        /// its parameter list.
        /// </summary>
        public static bool CreateToken(this GameContext gameContext, IntVector2 position,
            SquareBlocks insideTokenData)
        {
            switch (insideTokenData.tokenType)
            {
                case TokenType.Standard:
                    // Colour-bearing types cast the stored integer itemColor to TokenColorId,
                    // while the Rainbow case passes the raw integer through unchanged.
                    gameContext.CreateToken(position.x, position.y, (TokenColorId) insideTokenData.itemColor);
                    break;
                case TokenType.Ingredient:
                    gameContext.CreateIngredient(position.x, position.y);
                    break;
                case TokenType.Mug:
                    gameContext.CreateMug(position.x, position.y, (TokenColorId) insideTokenData.itemColor);
                    break;
                case TokenType.SlicerHorizontal:
                    gameContext.CreateLineKillerPowerup(position, OnGridOriantation.Horizontal);
                    break;
                case TokenType.SlicerVertical:
                    gameContext.CreateLineKillerPowerup(position, OnGridOriantation.Vertical);
                    break;
                case TokenType.Bomb:
                    gameContext.CreateAreaKillerPowerup(position);
                    break;
                case TokenType.Rainbow:
                    gameContext.CreateRainbow(position, insideTokenData.itemColor, true);
                    break;
                case TokenType.GasStove:
                    gameContext.CreateGasStove(position);
                    break;
                case TokenType.BerryBasket:
                    gameContext.CreateBerryBasket(position);
                    break;
                case TokenType.SpreadingJelly:
                    gameContext.CreateSpreadingJelly(position, true, false, true);
                    break;
                case TokenType.Pinata:
                    gameContext.CreateSmallPinata(position);
                    break;
                case TokenType.Box:
                    // Box is the only case that also forwards the stored lives, so the created box
                    // takes its lives from the gift box data.
                    gameContext.CreateBox(position, (TokenColorId) insideTokenData.itemColor, insideTokenData.lives);
                    break;
                case TokenType.PaintableBreaker:
                    gameContext.CreatePaintableBreaker(position);
                    break;
                case TokenType.Platter:
                    gameContext.CreatePlatter(position);
                    break;
                case TokenType.Armored:
                    gameContext.CreateArmoredToken(position.x, position.y, (TokenColorId) insideTokenData.itemColor);
                    break;
                case TokenType.SwitchyRocketVertical:
                    gameContext.CreateSwitchyRocket(position, OnGridOriantation.Vertical);
                    break;
                case TokenType.SwitchyRocketHorizontal:
                    gameContext.CreateSwitchyRocket(position, OnGridOriantation.Horizontal);
                    break;
                case TokenType.Key:
                    gameContext.CreateKey(position.x, position.y, insideTokenData.KeyId);
                    break;
                case TokenType.MarmaladeJar:
                    gameContext.CreateMarmaladeJar(position);
                    break;
                case TokenType.Wildcard:
                    gameContext.CreateWildcard(position, (TokenColorId) insideTokenData.itemColor);
                    break;
                // None and Empty create nothing and report false, which lets a caller tell an
                // empty gift box from a filled one.
                case TokenType.None:
                case TokenType.Empty:
                    return false;
                default:
                    // Any type without a case here is logged by name and then raises
                    // ArgumentOutOfRangeException, so a new TokenType that can sit in a gift box
                    // needs its own case.
                    Debug.Log("Token typ is not supported for a creation. Token type:" + insideTokenData.tokenType);
                    throw new ArgumentOutOfRangeException();
            }

            return true;
        }
    }
}
