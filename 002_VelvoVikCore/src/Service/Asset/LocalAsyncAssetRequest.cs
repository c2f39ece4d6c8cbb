/*
 * Holds a request for raw file bytes. InvokeCallback passes Bytes, not Asset, to the callback, so
 * loaders must fill Bytes.
 */
using System;
using UnityEngine;

namespace VelvoVik.Core.Service.Asset
{
    public sealed class LocalAsyncAssetRequest : IAsyncAssetRequest
    {
        public UnityEngine.Object Asset { get; set; }
        public byte[] Bytes { get; set; }
        public Action<byte[]> Callback { get; set; }
        public string AssetPath { get; set; }
        public Type AssetType { get; set; }

        public LocalAsyncAssetRequest() { }

        public void InvokeCallback()
        {
            Callback.SafeInvoke(Bytes);
        }
    }
}
