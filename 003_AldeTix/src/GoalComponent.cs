/*
 * Game-context component: an index, a Target, an integer colour, Max and Amount.
 */
using Entitas;

[Game]
public sealed class GoalComponent : IComponent
{
    public int Index;
    public Target Target;
    public int Color;
    public int Max;
    public int Amount;
}
