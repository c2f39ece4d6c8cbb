/*
 * Game-context grid position, indexed so entities can be found by Pos.
 */
using Entitas;

[Game]
public sealed class PositionComponent : IComponent
{
	[Entitas.CodeGeneration.Attributes.EntityIndex]
    public IntVector2 Pos;

    public override string ToString()
    {
        return "Pos: " + Pos.x + ", " + Pos.y;
    }
}
