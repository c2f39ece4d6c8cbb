/*
 * Declares a registry of transforms keyed by integer usage index, with typed lookup for Transform
 * subclasses.
 */
namespace VelvoVik.Core.Service
{
	public interface ITransformService : ISharedService
	{
		void Register(UnityEngine.Transform transform, int usageIndex);
		void Unregister(UnityEngine.Transform transform, int usageIndex);
		UnityEngine.Transform Get(int usageIndex);
		T Get<T>(int usageIndex) where T : UnityEngine.Transform;
	}
}
