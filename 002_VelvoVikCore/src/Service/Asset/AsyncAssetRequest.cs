/*
 * Holds one typed asset load request. InvokeCallback casts Asset with "as", so a missing or
 * mistyped asset reaches the callback as null.
 */
using System;
using UnityEngine;

namespace VelvoVik.Core.Service.Asset
{
    public sealed class AsyncAssetRequest<T> : IAsyncAssetRequest where T : UnityEngine.Object
    {
        public UnityEngine.Object Asset { get; set; }
        public Action<T> Callback { get; set; }
        public string AssetPath { get; set; }
        public Type AssetType { get; set; }

        public AsyncAssetRequest() { }

        public void InvokeCallback()
        {
            Callback.SafeInvoke(Asset as T);
        }
    }
}
