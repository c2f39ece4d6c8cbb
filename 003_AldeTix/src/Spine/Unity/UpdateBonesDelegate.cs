namespace Spine.Unity {
	/// <summary>UpdateLocal, UpdateWorld, and UpdateComplete all use this delegate.</summary>
	public delegate void UpdateBonesDelegate (ISkeletonAnimation animated);
}
