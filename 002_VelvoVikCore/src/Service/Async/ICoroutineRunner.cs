/*
 * Declares starting and stopping of coroutines given as enumerators.
 */
using System.Collections;

namespace VelvoVik.Core.Service.Async
{
	public interface ICoroutineRunner
	{
		IEnumerator StartCoroutine(IEnumerator routine);
		void StopCoroutine(IEnumerator routine);
	}
}
