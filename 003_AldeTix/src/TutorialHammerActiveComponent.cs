/*
 * Game component holding one Vector2 TargetPosition, with no event attributes.
 */
using Entitas;
using UnityEngine;

[Game]
public sealed class TutorialHammerActiveComponent : IComponent
{
    public Vector2 TargetPosition;
}
