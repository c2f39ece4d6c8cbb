/*
 * Entitas component in the Game context that holds one int color to remove.
 */
using Entitas;

[Game]
public sealed class Rainbow : IComponent
{
    public int ColorToRemove;
}
