/*
 * Game-context component: its own key id plus a token's type, colour, key id and lives.
 */
using Entitas;

[Game]
public sealed class KeylockComponent : IComponent
{
    public int KeyId;

    public TokenType TokenType;
    public TokenColorId TokenColorId;
    public int TokenKeyId;
    public int TokenLives;
}
