/*
 * Dispatches a call named by an API string, with a method identifier and arguments.
 */
namespace Helpshift
{
	public interface IWorkerMethodDispatcher
	{
		void resolveAndCallApi(string methodIdentifier, string api, object[] args);
	}
}
