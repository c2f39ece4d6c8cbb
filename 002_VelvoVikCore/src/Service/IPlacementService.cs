/*
 * Declares adding and removing placement handlers and submitting placement requests.
 */
using VelvoVik.Core.Service.Placement;

namespace VelvoVik.Core.Service
{
	public interface IPlacementService : ISharedService
	{
		void Add(IPlacementHandler handler);
		void Remove(IPlacementHandler handler);
		void Request(PlacementRequest request);
	}
}
