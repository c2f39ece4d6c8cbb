/*
 * Declares a shared service with a single Check call.
 */
namespace VelvoVik.Core.Service.Quest
{
	public interface IQuestStateController : ISharedService
	{
		void Check();
	}
}
