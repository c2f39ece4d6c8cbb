/*
 * Declares a timed change: prepare, mutate with elapsed time and duration, complete, and a
 * read-only cancel flag.
 */
namespace VelvoVik.Core.Service.Async.Mutate
{
	public interface IMutateOverTime
	{
		bool Cancelled { get;  }
		void Prepare();
		void Mutate(float elapsedTime, float duration);
		void Complete();
	}
}
