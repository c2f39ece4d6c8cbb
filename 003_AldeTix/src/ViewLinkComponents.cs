/*
 * Links each game entity to the Unity parts of its view. Each class wraps one field, named
 * Component, of a single Unity, Spine or game type in the Game context.
 * ViewLinksCheck.CheckViewLink fills these from the view's hierarchy, and
 * ViewLinksCheck.UnlinkViewLinks removes them again. A view that lacks a given type never gets
 * that link, so a system that reads one must allow it to be absent.
 */
using Entitas;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Unity components of an entity's view, linked by ViewLinking.ViewLinksCheck when the view is
/// added so systems reach them without searching the hierarchy.
/// </summary>
[Game] public sealed class ViewLinkAnimatorComponent : IComponent { public Animator Component; }
[Game] public sealed class ViewLinkSpriteRendererComponent : IComponent { public SpriteRenderer Component; }
[Game] public sealed class ViewLinkSortingGroupComponent : IComponent { public SortingGroup Component; }
/// <summary>
/// BoxCollider and BoxCollider2D are unrelated Unity types, so a view can carry either, both or
/// neither, and each gets its own link.
/// </summary>
[Game] public sealed class ViewLinkBoxColliderComponent : IComponent { public BoxCollider Component; }
[Game] public sealed class ViewLinkBoxCollider2DComponent : IComponent { public BoxCollider2D Component; }
[Game] public sealed class ViewLinkParticleSystemComponent : IComponent { public ParticleSystem Component; }
/// <summary>
/// Rigidbody belongs to the 3D physics engine and Rigidbody2D to the 2D one, so they are linked
/// separately, like the two colliders.
/// </summary>
[Game] public sealed class ViewLinkRigidbodyComponent : IComponent { public Rigidbody Component; }
[Game] public sealed class ViewLinkRigidbody2DComponent : IComponent { public Rigidbody2D Component; }
[Game] public sealed class SpringJointViewLinkComponent : IComponent { public SpringJoint Component; }
[Game] public sealed class SpriteRenderersArrayComponent : IComponent { public SpriteRenderersArray Component; }
[Game] public sealed class TokenShakingVcViewLinkComponent : IComponent { public AldeTix.Ingame.Effects.TokenShakingVc Component; }
[Game] public sealed class ParticleSystemsArrayComponent : IComponent { public ParticleSystemsArray Component; }
[Game] public sealed class SkeletonAnimationComponent : IComponent { public Spine.Unity.SkeletonAnimation Component; }
[Game] public sealed class MeshRendererComponent : IComponent { public MeshRenderer Component; }
[Game] public sealed class ViewLinkChocolateStrawberryEffectComponent : IComponent { public ChocolateStrawberryEffect Component; }
[Game] public sealed class ColorBottlesViewComponent : IComponent { public ColorBottlesView Component; }

/// <summary>
/// Flag: the entity's view links are to be dropped.
/// </summary>
[Game] public sealed class UnlinkViewLinks : IComponent { }
