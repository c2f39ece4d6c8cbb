/*
 * Base MonoBehaviour that lets a component add and release named blockades with an injected
 * blockade service, and defer work until the app-initialized blockade clears. Block creates a
 * typed token, stores it under a name and adds it to the service. Unblock removes the named token
 * from both. OnDestroy releases every token still held, so a destroyed component leaves none of
 * its blockades behind.
 */
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Blockade;
using System;
using System.Collections.Generic;
using Zenject;

namespace VelvoVik.Core.Component
{
    public abstract class UnityCoreBehaviour : UnityEngine.MonoBehaviour
    {
        [Inject]
        protected readonly IBlockadeService blockade;

        /// <summary>
        /// Created lazily on the first Block; maps names to the tokens this component added, so
        /// only its own tokens are removed.
        /// </summary>
        private Dictionary<string, BlockadeToken> blockadeTokens;


        protected void WhenAppIsInitialized(Action action)
        {
            blockade.WhenNotBlocked(BlockadeType.AppInitialized, action);
        }


        /// <summary>
        /// Overrides must call this base method, or held tokens stay registered with the service.
        /// </summary>
        protected virtual void OnDestroy()
        {
            this.RemoveAllBlockadeTokens();
        }


        protected void Block<T>(T type) where T : struct, IComparable
        {
            // Uses the value's ToString as the name, so an enum value Loading is stored under
            // "Loading", matching what Unblock<T> looks up.
            this.Block(type, type.ToString());
        }


        protected void Block<T>(T type, string name) where T : struct, IComparable
        {
            this.blockadeTokens = this.blockadeTokens ?? new Dictionary<string, BlockadeToken>();

            // A repeated name is ignored, so blocking twice under one name adds one token and a
            // single Unblock releases it.
            if (!this.blockadeTokens.ContainsKey(name))
            {
                var blockadeToken = new BlockadeToken<T>(this, type);
                this.blockadeTokens.Add(name, blockadeToken);
                this.blockade.Add(blockadeToken);
            }
        }


        protected void Unblock<T>(T type) where T : struct, IComparable
        {
            this.Unblock(type.ToString());
        }


        protected void Unblock(string name)
        {
            BlockadeToken blockadeToken;
            // An unknown name, or no Block yet, makes this a no-op.
            if ((this.blockadeTokens != null) && this.blockadeTokens.TryGetValue(name, out blockadeToken))
            {
                this.blockade.Remove(blockadeToken);
                this.blockadeTokens.Remove(name);
            }
        }


        protected void RemoveAllBlockadeTokens()
        {
            if (this.blockadeTokens != null)
            {
                foreach (var pair in this.blockadeTokens)
                {
                    this.blockade.Remove(pair.Value);
                }

                // Cleared only after the loop, because removing dictionary entries while
                // enumerating them would throw.
                this.blockadeTokens.Clear();
            }
        }
    }
}
