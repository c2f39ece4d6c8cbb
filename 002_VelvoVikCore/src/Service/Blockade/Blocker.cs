/*
 * Component form of a blockade: Block and Unblock add or remove it from blockade and record the
 * state in Blocking. Destroying the component unblocks it. The generic subclass serializes a typed
 * value and derives Mask from it with ToInt.
 */
using VelvoVik.Core.Component;
using VelvoVik.Core.Utilities;
using System;
using UnityEngine;

namespace VelvoVik.Core.Service.Blockade
{
    public class Blocker : UnityCoreBehaviour, IBlockade
    {
        public virtual int Mask { get; private set; }
        public bool Blocking { get; private set; }
        
        public void Block()
        {
            blockade.Add(this);
            Blocking = true;
        }

        public void Unblock()
        {
            blockade.Remove(this);
            Blocking = false;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Unblock();
        }
    }

    public class Blocker<T> : Blocker, IBlockade<T> where T : struct, IComparable
    {
        [SerializeField]
        private T blockadeType;
        public T BlockadeType => blockadeType;
        public override int Mask => blockadeType.ToInt();
    }
}
