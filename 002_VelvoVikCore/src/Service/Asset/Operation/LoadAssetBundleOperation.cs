/*
 * Loads an asset bundle from a file asynchronously. The path is read through pathGetter only when
 * the operation begins, not when it is built. Callbacks can be appended while the operation is
 * pending, and each receives the same bundle.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace VelvoVik.Core.Service.Asset.Operation
{
    public sealed class LoadAssetBundleOperation : BaseAssetOperation
    {
        private readonly Func<string> pathGetter;
        private readonly List<Action<AssetBundle>> callbacks = new List<Action<AssetBundle>>();
        private AssetBundleCreateRequest request;

        public LoadAssetBundleOperation(Func<string> pathGetter, Action<AssetBundle> callback)
        {
            this.pathGetter = pathGetter;

            AppendCallback(callback);
        }

        public void AppendCallback(Action<AssetBundle> callback)
        {
            callbacks.Add(callback);
        }

        protected override void BeginOperation()
        {
            request = AssetBundle.LoadFromFileAsync(pathGetter());
        }

        protected override bool UpdateOperation()
        {
            return (!request.isDone);
        }

        protected override void CompleteOperation()
        {
            foreach (var callback in callbacks)
            {
                // If the operation was canceled before it began, request is null and every
                // callback receives null.
                callback(request == null ? null : request.assetBundle);
            }
        }
    }
}
