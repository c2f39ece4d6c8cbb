/*
 * Fieldless component declared without any context attribute.
 */
using Entitas;

public sealed class WildcardComponent : IComponent
{
}
