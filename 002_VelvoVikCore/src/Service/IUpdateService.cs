/*
 * Declares three receiver lists, one each for update, late update and fixed update.
 */
using VelvoVik.Core.Service.Update;

namespace VelvoVik.Core.Service
{
	public interface IUpdateService : ISharedService
	{
		IUpdateReceiverList<IUpdateReceiver> Updates { get; }
		IUpdateReceiverList<ILateUpdateReceiver> LateUpdates { get; }
		IUpdateReceiverList<IFixedUpdateReceiver> FixedUpdates { get; }
	}
}
