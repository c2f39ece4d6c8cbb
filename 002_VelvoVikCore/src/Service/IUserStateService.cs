/*
 * Declares payment and Facebook flags, session and tutorial state and reinitialization; HasPaid is
 * a long, not a bool.
 */
using VelvoVik.Core.Service.State;

namespace VelvoVik.Core.Service
{
	public interface IUserStateService : ISharedService
	{
		long HasPaid { get; set; }
		bool HasConnectedFacebook { get; set; }
		ISessions Sessions { get; }
		ITutorials Tutorials { get; }

		void Reinitialize();
	}
}
