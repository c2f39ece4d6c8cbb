using UnityEngine;

namespace VelvoVik.Core.Service
{
	public interface ITransformService : ISharedService
	{
		/// <summary>
		/// One transform is registered per usage index.
		/// </summary>
		void Register(Transform transform, int usageIndex);
		void Unregister(Transform transform, int usageIndex);
		Transform Get(int usageIndex);
		T Get<T>(int usageIndex) where T : Transform;
	}
}
