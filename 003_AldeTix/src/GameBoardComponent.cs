/*
 * Unique Game-context component holding board size as column and row counts.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Unique]
public sealed class GameBoardComponent : IComponent
{
    public int Columns;
    public int Rows;
}
