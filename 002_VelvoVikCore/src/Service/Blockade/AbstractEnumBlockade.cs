/*
 * Blockade whose bit mask is derived from its enum BlockadeType through ToInt.
 */
using System;
using VelvoVik.Core.Utilities;

namespace VelvoVik.Core.Service.Blockade {
  public abstract class AbstractEnumBlockade<T> : IBlockade<T> where T : struct, IComparable {
    public abstract T BlockadeType { get; }

    public int Mask => BlockadeType.ToInt();
  }
}
