/*
 * Exposes a SkeletonRenderer.
 */
namespace Spine.Unity {
	public interface IHasSkeletonRenderer {
		SkeletonRenderer SkeletonRenderer { get; }
	}
}
