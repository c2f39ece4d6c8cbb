/*
 * Declares lookup of timebox event state by name, adding by config and removing by id.
 */
using VelvoVik.Core.Service.Timebox.Config;
using VelvoVik.Core.Service.Timebox.State;

namespace VelvoVik.Core.Service
{
	public interface ITimeboxService : ISharedService
	{
		ITimeboxEventState GetEvent(string name);
		void AddEvent(ITimeboxEventConfig config);
		void RemoveEvent(string id);
	}
}
