/*
 * Game-context component holding a lives count and a single SquareBlocks entry.
 */
using Entitas;

[Game]
public sealed class GiftBoxTokenComponent : IComponent
{
    public int Lives;
    public SquareBlocks InsideTokenData;
}
