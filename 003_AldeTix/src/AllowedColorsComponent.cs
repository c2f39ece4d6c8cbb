/*
 * Unique Game-context component holding one ColorWeight array for the whole context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Unique]
public sealed class AllowedColorsComponent : IComponent
{
    public ColorWeight[] AllowedColors;
}
