/*
 * Maps Unity component types to actions that attach or detach the matching view-link component on
 * a game entity. The maps are keyed by runtime type handle, so an action is looked up from a
 * component's exact type. Both dictionaries cover the same sixteen types, and every action checks
 * the entity first, so linking twice or unlinking a missing link does nothing.
 * CheckHighestPriorityComponents handles five of these types with as casts instead of the table,
 * which also matches subclasses.
 */
using System;
using Entitas.Unity;
using JetBrains.Annotations;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// The static readonly tables are built once, when the type is first used, and shared by all
/// callers.
/// </summary>
public static class ViewLinksLookup
{
	/// <summary>
	/// A lookup by c.GetType().TypeHandle matches only the exact type, so a subclass of, say,
	/// Animator finds no entry. Each action assumes the component matches its key, because the as
	/// cast yields null for any other type.
	/// </summary>
	public static readonly Dictionary<RuntimeTypeHandle, Action<Component, GameEntity>> ComponentsLink = new Dictionary<RuntimeTypeHandle, Action<Component, GameEntity>> {
						{ typeof(Animator).TypeHandle, (c,e) => { if (!e.hasViewLinkAnimator) { e.AddViewLinkAnimator((c as Animator)); } } },
						{ typeof(SpriteRenderer).TypeHandle, (c,e) => { if (!e.hasViewLinkSpriteRenderer) { e.AddViewLinkSpriteRenderer((c as SpriteRenderer)); } } },
						{ typeof(SortingGroup).TypeHandle, (c,e) => { if (!e.hasViewLinkSortingGroup) { e.AddViewLinkSortingGroup((c as SortingGroup)); } } },
						{ typeof(BoxCollider).TypeHandle, (c,e) => { if (!e.hasViewLinkBoxCollider) { e.AddViewLinkBoxCollider((c as BoxCollider)); } } },
						{ typeof(BoxCollider2D).TypeHandle, (c,e) => { if (!e.hasViewLinkBoxCollider2D) { e.AddViewLinkBoxCollider2D((c as BoxCollider2D)); } } },
						{ typeof(ParticleSystem).TypeHandle, (c,e) => { if (!e.hasViewLinkParticleSystem) { e.AddViewLinkParticleSystem((c as ParticleSystem)); } } },
						{ typeof(Rigidbody).TypeHandle, (c,e) => { if (!e.hasViewLinkRigidbody) { e.AddViewLinkRigidbody((c as Rigidbody)); } } },
						{ typeof(Rigidbody2D).TypeHandle, (c,e) => { if (!e.hasViewLinkRigidbody2D) { e.AddViewLinkRigidbody2D((c as Rigidbody2D)); } } },
						{ typeof(SpringJoint).TypeHandle, (c,e) => { if (!e.hasSpringJointViewLink) { e.AddSpringJointViewLink((c as SpringJoint)); } } },
						{ typeof(SpriteRenderersArray).TypeHandle, (c,e) => { if (!e.hasSpriteRenderersArray) { e.AddSpriteRenderersArray((c as SpriteRenderersArray)); } } },
						{ typeof(AldeTix.Ingame.Effects.TokenShakingVc).TypeHandle, (c,e) => { if (!e.hasTokenShakingVcViewLink) { e.AddTokenShakingVcViewLink((c as AldeTix.Ingame.Effects.TokenShakingVc)); } } },
						{ typeof(ParticleSystemsArray).TypeHandle, (c,e) => { if (!e.hasParticleSystemsArray) { e.AddParticleSystemsArray((c as ParticleSystemsArray)); } } },
						{ typeof(Spine.Unity.SkeletonAnimation).TypeHandle, (c,e) => { if (!e.hasSkeletonAnimation) { e.AddSkeletonAnimation((c as Spine.Unity.SkeletonAnimation)); } } },
						{ typeof(MeshRenderer).TypeHandle, (c,e) => { if (!e.hasMeshRenderer) { e.AddMeshRenderer((c as MeshRenderer)); } } },
						{ typeof(ChocolateStrawberryEffect).TypeHandle, (c,e) => { if (!e.hasViewLinkChocolateStrawberryEffect) { e.AddViewLinkChocolateStrawberryEffect((c as ChocolateStrawberryEffect)); } } },
						{ typeof(ColorBottlesView).TypeHandle, (c,e) => { if (!e.hasColorBottlesView) { e.AddColorBottlesView((c as ColorBottlesView)); } } },
					};

	/// <summary>
	/// Uses the same keys as ComponentsLink. Each action takes only the entity, since removing a
	/// link needs no component, and an entity without that link is left unchanged.
	/// </summary>
	public static readonly Dictionary<RuntimeTypeHandle, Action<GameEntity>> ComponentsUnlink = new Dictionary<RuntimeTypeHandle, Action<GameEntity>> {
						{ typeof(Animator).TypeHandle, (e) => { if (e.hasViewLinkAnimator) { e.RemoveViewLinkAnimator(); } } },
						{ typeof(SpriteRenderer).TypeHandle, (e) => { if (e.hasViewLinkSpriteRenderer) { e.RemoveViewLinkSpriteRenderer(); } } },
						{ typeof(SortingGroup).TypeHandle, (e) => { if (e.hasViewLinkSortingGroup) { e.RemoveViewLinkSortingGroup(); } } },
						{ typeof(BoxCollider).TypeHandle, (e) => { if (e.hasViewLinkBoxCollider) { e.RemoveViewLinkBoxCollider(); } } },
						{ typeof(BoxCollider2D).TypeHandle, (e) => { if (e.hasViewLinkBoxCollider2D) { e.RemoveViewLinkBoxCollider2D(); } } },
						{ typeof(ParticleSystem).TypeHandle, (e) => { if (e.hasViewLinkParticleSystem) { e.RemoveViewLinkParticleSystem(); } } },
						{ typeof(Rigidbody).TypeHandle, (e) => { if (e.hasViewLinkRigidbody) { e.RemoveViewLinkRigidbody(); } } },
						{ typeof(Rigidbody2D).TypeHandle, (e) => { if (e.hasViewLinkRigidbody2D) { e.RemoveViewLinkRigidbody2D(); } } },
						{ typeof(SpringJoint).TypeHandle, (e) => { if (e.hasSpringJointViewLink) { e.RemoveSpringJointViewLink(); } } },
						{ typeof(SpriteRenderersArray).TypeHandle, (e) => { if (e.hasSpriteRenderersArray) { e.RemoveSpriteRenderersArray(); } } },
						{ typeof(AldeTix.Ingame.Effects.TokenShakingVc).TypeHandle, (e) => { if (e.hasTokenShakingVcViewLink) { e.RemoveTokenShakingVcViewLink(); } } },
						{ typeof(ParticleSystemsArray).TypeHandle, (e) => { if (e.hasParticleSystemsArray) { e.RemoveParticleSystemsArray(); } } },
						{ typeof(Spine.Unity.SkeletonAnimation).TypeHandle, (e) => { if (e.hasSkeletonAnimation) { e.RemoveSkeletonAnimation(); } } },
						{ typeof(MeshRenderer).TypeHandle, (e) => { if (e.hasMeshRenderer) { e.RemoveMeshRenderer(); } } },
						{ typeof(ChocolateStrawberryEffect).TypeHandle, (e) => { if (e.hasViewLinkChocolateStrawberryEffect) { e.RemoveViewLinkChocolateStrawberryEffect(); } } },
						{ typeof(ColorBottlesView).TypeHandle, (e) => { if (e.hasColorBottlesView) { e.RemoveColorBottlesView(); } } },
					};
	/// <summary>
	/// Checks if the <paramref name="c">Component</paramref> is of a highest priority type and if so, links it to the entity unless already linked.
	///  </summary>
	/// <returns><c>true</c>, if component is of a highest priority type, <c>false</c> otherwise.</returns>
	/// <param name="c">Component to be checked</param>
	/// <param name="e">Game entity</param>
	public static bool CheckHighestPriorityComponents(Component c, GameEntity e)
	{
				{
			{
				// The casts run in a fixed order and the first match returns. A SortingGroup is
				// therefore handled here before any other type is tried.
				var ct = c as SortingGroup;
				// Because ct is typed as a Unity object, this comparison uses Unity's overloaded
				// operator. A destroyed component therefore also counts as null and falls through
				// to the next check.
				if (ct != null)
				{
					if (!e.hasViewLinkSortingGroup)
					{
						e.AddViewLinkSortingGroup(ct);
					}
					// Returns true even when the link already existed. The result says the type
					// matched, not that a link was added: for a BoxCollider on an entity already
					// linked to one, the add is skipped but true is still returned.
					return true;
				}
			}
			{
				var ct = c as BoxCollider;
				if (ct != null)
				{
					if (!e.hasViewLinkBoxCollider)
					{
						e.AddViewLinkBoxCollider(ct);
					}
					return true;
				}
			}
			{
				var ct = c as BoxCollider2D;
				if (ct != null)
				{
					if (!e.hasViewLinkBoxCollider2D)
					{
						e.AddViewLinkBoxCollider2D(ct);
					}
					return true;
				}
			}
			{
				var ct = c as ParticleSystem;
				if (ct != null)
				{
					if (!e.hasViewLinkParticleSystem)
					{
						e.AddViewLinkParticleSystem(ct);
					}
					return true;
				}
			}
			{
				// Rigidbody2D is a separate type from Rigidbody and does not match here.
				var ct = c as Rigidbody;
				if (ct != null)
				{
					if (!e.hasViewLinkRigidbody)
					{
						e.AddViewLinkRigidbody(ct);
					}
					return true;
				}
			}
		}
		// A null component, or any other type such as Animator or SpriteRenderer, ends here with
		// nothing linked.
		return false;
	}
}
