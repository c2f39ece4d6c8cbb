/*
 * Exposes a Spine AnimationState from a component.
 */
using Spine;

namespace Spine.Unity {
	public interface IAnimationStateComponent {
		AnimationState AnimationState { get; }
	}
}
