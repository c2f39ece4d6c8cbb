/*
 * Component holding a list of IBoosterUsedListener objects, with an attribute that controls
 * Entitas code generation for it.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class BoosterUsedListenerComponent : IComponent { public List<IBoosterUsedListener> value; }
