/*
 * Default IMutateOverTime with no-op Prepare and Mutate; Complete raises OnComplete, and Cancel
 * sets the flag the over-time loop checks each frame.
 */
using System;

namespace VelvoVik.Core.Service.Async.Mutate {
  public abstract class BaseMutateOverTime : IMutateOverTime {
    public event Action OnComplete;
    public virtual bool Cancelled { get; protected set; }

    public virtual void Prepare() { }

    public virtual void Mutate(float elapsedTime, float duration) { }

    public virtual void Complete() {
      OnComplete.SafeInvoke();
    }
    
    public virtual void Cancel() {
      Cancelled = true;
    }
  }
}
