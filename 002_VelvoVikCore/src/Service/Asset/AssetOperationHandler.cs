/*
 * Runs pending asset operations over several frames. The first pending operation added through Add
 * starts a coroutine on the async service. Each frame that coroutine updates every operation,
 * removes the finished ones, queues their follow-on operations and recomputes Progress. When the
 * list empties, the handler resets its counter and raises OnComplete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Service.Asset.Operation;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Asset
{
    public sealed class AssetOperationHandler
    {
        public event Action OnComplete;
        public float Progress { get; private set; }

        public bool IsLoading
        {
            get { return (operations.Count > 0); }
        }

        [Inject]
        private IAsyncService asyncService;
        /// <summary>
        /// Counts the operations accepted by Add since the last drain and serves as the Progress
        /// denominator. Follow-on operations queued in UpdateOperations are not counted.
        /// </summary>
        private int operationCounter;

        private readonly List<IAssetOperation> operations = new List<IAssetOperation>();

        public AssetOperationHandler() { }

        public void Add(IAssetOperation operation)
        {
            // An operation already in the list is ignored, so it is neither started nor counted
            // twice.
            if (!operations.Contains(operation))
            {
                operations.Add(operation);
                operation.Start();

                operationCounter++;

                // The coroutine is launched only when the list goes from empty to one entry. Later
                // additions are picked up by the loop that is already running.
                if (operations.Count == 1)
                {
                    asyncService.Run(CompleteOperations());
                }
            }
        }

        private IEnumerator CompleteOperations()
        {
            while (operations.Count > 0)
            {
                yield return null;

                UpdateOperations();

                // For example, if 4 operations were added and 1 is still pending, Progress is 1 -
                // 1/4 = 0.75.
                Progress = 1 - (float)operations.Count / (float)operationCounter;
            }

            operationCounter = 0;
            OnComplete.SafeInvoke();
        }

        private void UpdateOperations()
        {
            int i = 0;
            // The index advances only past operations that are still running. RemoveAt shifts the
            // next operation into slot i, so it is checked without incrementing i.
            int count = operations.Count;
            while (i < count)
            {
                IAssetOperation operation = operations[i];
                // Update returns false once an operation is finished or canceled, so canceled
                // operations are also completed and removed here.
                bool completed = !operation.Update();

                if (completed)
                {
                    operation.Complete();
                    operations.RemoveAt(i);

                    IEnumerable<IAssetOperation> nextOperations = operation.Next;
                    if (nextOperations != null)
                    {
                        // Only follow-ons not already in the list are added. Refreshing count
                        // below lets them be updated in this same pass.
                        operations.AddRange(nextOperations.Where(newOperation => !operations.Contains(newOperation)));
                    }

                    count = operations.Count;
                }
                else
                {
                    i++;
                }
            }
        }
    }
}
