/*
 * Game event carrying a blockade bit mask that Reset clears.
 */
using System;
using VelvoVik.Core.Event;
using VelvoVik.Core.Utilities;

namespace VelvoVik.Core.Service.Blockade {
  public abstract class BlockadeEvent : IGameEvent {
    public int Mask { get; set; }

    /// <summary>
    /// True only when every bit of mask is set: with Mask 6, mask 2 is contained but 3 is not, and
    /// mask 0 always is.
    /// </summary>
    public bool Contains(int mask) {
      return (Mask & mask) == mask;
    }

    public bool Contains<T>(T type) where T : struct, IComparable {
      return Contains(type.ToInt());
    }

    public void Reset() {
      Mask = 0;
    }
  }
}
