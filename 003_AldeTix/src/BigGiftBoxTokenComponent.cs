/*
 * Game-context component holding a lives count and an array of SquareBlocks entries.
 */
using Entitas;

[Game]
public sealed class BigGiftBoxTokenComponent : IComponent
{
    public int Lives;
    public SquareBlocks[] InsideTokensData;
}
