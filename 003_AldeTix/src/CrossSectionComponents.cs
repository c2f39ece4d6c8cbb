/*
 * CrossSectionComponent stores a TokenType in the Game context; CrossSectionAffectedComponent adds
 * colour id and grid index, with no context attribute.
 */
using Entitas;

[Game]
public sealed class CrossSectionComponent : IComponent
{
    public TokenType TokenType;
}

public sealed class CrossSectionAffectedComponent : IComponent
{
    public TokenType TokenType;
    public TokenColorId TokenColorId;
    public IntVector2 Index;
}
