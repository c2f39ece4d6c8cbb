/*
 * Plain IBlockade values that pair an owner object with a mask, for blockades that are not
 * components. The generic form keeps the typed value and derives its mask from it with ToInt.
 */
using VelvoVik.Core.Utilities;
using System;

namespace VelvoVik.Core.Service.Blockade
{
    public class BlockadeToken : IBlockade
    {
        public BlockadeToken(object owner, int mask)
        {
            Owner = owner;
            Mask = mask;
        }

        public object Owner { get; private set; }
        public virtual int Mask { get; private set; }
    }

    public sealed class BlockadeToken<T> : BlockadeToken, IBlockade<T> where T : struct, IComparable
    {
        public BlockadeToken(object owner, T type)
            : base(owner, type.ToInt())
        {
            BlockadeType = type;
        }

        public override int Mask => BlockadeType.ToInt();
        public T BlockadeType { get; private set; }
    }
}
