/*
 * Game-context component storing a token's type, colour id, key id and lives.
 */
using Entitas;

[Game]
public sealed class FenceComponent : IComponent
{
    public TokenType TokenType;
    public TokenColorId TokenColorId;
    public int TokenKeyId;
    public int TokenLives;
}
