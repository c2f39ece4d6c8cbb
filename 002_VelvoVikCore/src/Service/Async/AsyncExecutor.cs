/*
 * Runs coroutines on the injected ICoroutineRunner and builds timing helpers on top: an action at
 * end of frame, on the next frame, after a delay or after a frame count, or an IMutateOverTime
 * driven every frame. Each helper returns the started routine, which can be passed to Stop.
 */
using System;
using System.Collections;
using VelvoVik.Core.Service.Async.Mutate;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Async {
  public class AsyncExecutor : IAsyncService {
    [Inject] private ICoroutineRunner proxy;

    public IEnumerator Run(IEnumerator routine) {
      return proxy.StartCoroutine(routine);
    }
    
    public void Stop(IEnumerator routine) {
      proxy.StopCoroutine(routine);
    }

    public IEnumerator AtEndOfFrame(Action action) {
      return Run(WaitRoutine(new WaitForEndOfFrame(), action));
    }

    public IEnumerator OnNextFrame(Action action) {
      return Run(WaitRoutine(null, action));
    }

    public IEnumerator AfterDelay(float seconds, Action action) {
      return Run(WaitRoutine(new WaitForSeconds(seconds), action));
    }

    public IEnumerator AfterFrames(int frames, Action action) {
      return Run(WaitForFrames(frames, action));
    }

    public IEnumerator OverTime(float duration, IMutateOverTime overTimeActions) {
      return Run(MutateOverTime(duration, overTimeActions));
    }

    /// <summary>
    /// Mutate gets the elapsed time after each frame, which can pass duration on the last step:
    /// with duration 1 and elapsed 0.98, the next call may see 1.01. Complete runs even after
    /// cancellation, and one extra frame later when not cancelled.
    /// </summary>
    private IEnumerator MutateOverTime(float duration, IMutateOverTime overTimeActions) {
      var elapsedTime = 0f;

      overTimeActions.Prepare();

      while (!overTimeActions.Cancelled && elapsedTime <= duration) {
        yield return null;
        
        elapsedTime += Time.deltaTime;
        overTimeActions.Mutate(elapsedTime, duration);
      }

      if (!overTimeActions.Cancelled) {
        yield return null;
      }
      
      overTimeActions.Complete();
    }

    private IEnumerator WaitRoutine(YieldInstruction instruction, Action action) {
      yield return instruction;
      action();
    }

    /// <summary>
    /// With frames 3, three frames pass before the action; zero or less runs it on the routine's
    /// first step.
    /// </summary>
    private IEnumerator WaitForFrames(int frames, Action action) {
      while (frames > 0) {
        frames--;
        yield return null;
      }

      action();
    }
  }
}
