/*
 * A skeleton plus three bone-update events, local, world and complete, for hooking into pose
 * updates.
 */
using Spine;

namespace Spine.Unity {
	public interface ISkeletonAnimation {
		event UpdateBonesDelegate UpdateLocal;
		event UpdateBonesDelegate UpdateWorld;
		event UpdateBonesDelegate UpdateComplete;

		Skeleton Skeleton { get; }
	}
}
