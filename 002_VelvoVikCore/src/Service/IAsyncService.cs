/*
 * Declares a shared coroutine service that runs and stops routines and builds routines that drive
 * an IMutateOverTime over a duration or run an action at frame end, next frame, after seconds or
 * after a frame count.
 */
using System;
using System.Collections;
using VelvoVik.Core.Service.Async.Mutate;

namespace VelvoVik.Core.Service
{
	public interface IAsyncService : ISharedService
	{
		IEnumerator Run(IEnumerator routine);
		void Stop(IEnumerator routine);
		IEnumerator OverTime(float duration, IMutateOverTime overTimeActions);
		IEnumerator AtEndOfFrame(Action action);
		IEnumerator OnNextFrame(Action action);
		IEnumerator AfterDelay(float seconds, Action action);
		IEnumerator AfterFrames(int frames, Action action);
	}
}
