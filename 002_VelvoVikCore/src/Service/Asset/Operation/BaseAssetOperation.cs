/*
 * Gives every asset operation the same lifecycle: Start, then Update once per frame until it
 * returns false, then Complete. Operations form a dependency graph. Add registers a follow-on
 * operation and raises its PrerequisiteCount, and an operation begins only when that count is
 * zero. Complete lowers the counts of its follow-ons, and Cancel spreads to all of them.
 */
using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Service.Asset.Operation
{
    public abstract class BaseAssetOperation : IAssetOperation
    {
        /// <summary>
        /// The count is public because predecessor operations change it through Add and Complete.
        /// </summary>
        public int PrerequisiteCount { get; set; }

        public IEnumerable<IAssetOperation> Next
        {
            get { return next; }
        }

        private List<IAssetOperation> next;
        private bool started;

        protected bool Canceled { get; private set; }

        protected BaseAssetOperation() { }

        protected abstract void BeginOperation();

        protected abstract bool UpdateOperation();

        protected abstract void CompleteOperation();

        public void Add(IAssetOperation operation)
        {
            next = next ?? new List<IAssetOperation>();

            // Adding the same follow-on twice is ignored, so its prerequisite count is raised only
            // once.
            if (!next.Contains(operation))
            {
                next.Add(operation);
                operation.PrerequisiteCount++;
            }
        }

        public void Start()
        {
            // For example, an operation added by two predecessors has a count of 2. Start does
            // nothing until both predecessors have completed.
            if (!Canceled && !started && PrerequisiteCount == 0)
            {
                started = true;
                BeginOperation();
            }
        }

        public bool Update()
        {
            bool updating = true;

            if (!Canceled)
            {
                if (started)
                {
                    updating = UpdateOperation();
                }
                else
                {
                    // An operation that has not started retries Start on each update and keeps
                    // reporting true while it waits for its prerequisites.
                    Start();
                }
            }

            // Once canceled, the operation reports false, so the handler still calls Complete on
            // it.
            return (!Canceled && updating);
        }

        public void Complete()
        {
            CompleteOperation();

            if (next != null)
            {
                foreach (IAssetOperation operation in next)
                {
                    // Follow-ons are released even when this operation was canceled, because
                    // Complete runs in either case.
                    operation.PrerequisiteCount--;
                }
            }
        }

        public void Cancel()
        {
            if (!Canceled)
            {
                Canceled = true;

                if (next != null)
                {
                    foreach (IAssetOperation operation in next)
                    {
                        operation.Cancel();
                    }
                }
            }
        }
    }
}
