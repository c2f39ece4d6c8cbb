/*
 * Queues asset bundle downloads, starts them from a coroutine, and runs submitted jobs on a
 * separate background thread. Download creates one operation per bundle manifest and adds it to
 * pending. It starts DownloadMonitor through the async service if the monitor is not already
 * running. The monitor moves operations from pending to active, within the configured count and
 * start interval, and updates the active ones each frame until both lists are empty. The
 * completion callback removes the operation from the bundle map and the active list, and on
 * success clears the old file and rescans the directory.
 */
using VelvoVik.Core.Service.Asset.Source.Directory;
using VelvoVik.Core.Service.Asset.Operation;
using VelvoVik.Core;
using VelvoVik.Core.Config;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Logging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;
using Zenject;
using System.IO;

/**
 * Manager for asset bundle downloads.
 * Allows clients to register for downloads, and will download
 * asset bundles as needed.
 * 
 * Uses a queue to allow for delay between downloads, as well as
 * a max number of simultaneous downloads.
 */

namespace VelvoVik.Core.Service.Asset.Source {
    public sealed class AssetBundleDownloader : IDownloadJobHandler {
        /// <summary>
        /// Returning true leaves the job at the head of the queue so the thread runs it again;
        /// returning false removes it.
        /// </summary>
        public delegate bool Job();

        /// <summary>
        /// Maps each requested manifest to its in-flight operation. Entries are removed when the
        /// download completes, so a later request for the same manifest creates a new operation.
        /// </summary>
        private readonly Dictionary<AssetManifest.BundleManifest, DownloadAssetBundleOperation> bundles =new Dictionary<AssetManifest.BundleManifest, DownloadAssetBundleOperation>();

        private readonly List<DownloadAssetBundleOperation> active = new List<DownloadAssetBundleOperation>();

        private readonly List<DownloadAssetBundleOperation> pending = new List<DownloadAssetBundleOperation>();

        private readonly AssetBundlePathBuilder assetBundlePathBuilder;

        private readonly AssetBundleDirectory directory;

        /// <summary>
        /// Started in the constructor and loops forever; it only touches jobQueue, and only under
        /// its lock.
        /// </summary>
        private readonly Thread jobThread;

        /// <summary>
        /// Non-null while DownloadMonitor runs; this is what keeps StartNextDownload from starting
        /// a second monitor.
        /// </summary>
        private IEnumerator monitorCoroutine;

        [Inject]
        private IAsyncService asyncService;
        [Inject]
        private AssetOperationFactory operationFactory;

        [Inject]
        private IConfigService config;
        private readonly Queue<Job> jobQueue = new Queue<Job>();

        [Inject]
        public AssetBundleDownloader(AssetBundleDirectory directory, AssetBundlePathBuilder assetBundlePathBuilder) {
            this.directory = directory;
            this.assetBundlePathBuilder = assetBundlePathBuilder;

            // The thread starts before Zenject fills the injected fields, but DownloadThread uses
            // none of them.
            jobThread = new Thread(DownloadThread);
            jobThread.Start();
        }

        public DownloadAssetBundleOperation Download(AssetManifest.BundleManifest bundleManifest) {
            // A repeat call for a manifest that is already downloading returns the same operation
            // without queuing it again.
            if (!bundles.ContainsKey(bundleManifest)) {
                string bundleURL = CreateBundleURL(bundleManifest);
                string bundlePath = CreateBundlePath(bundleManifest);

                var operation = operationFactory.CreateDownloadAssetBundleOperation(bundleURL, bundlePath, OnDownloadComplete);
                operation.JobHandler = this;

                bundles.Add(bundleManifest, operation);
                pending.Add(operation);

                StartNextDownload();
            }

            return bundles[bundleManifest];
        }

        /**
         * Insert the specified download to be first in the queue
         */
        public DownloadAssetBundleOperation DownloadImmediately(AssetManifest.BundleManifest bundleManifest) {
            var op = Download(bundleManifest);
            // Index 0 means the operation is already first, and -1 means it has already moved from
            // pending to active, so only a later position is moved to the front.
            var index = pending.IndexOf(op);

            if (index > 0) {
                pending.RemoveAt(index);
                pending.Insert(0, op);
                StartNextDownload();
            }

            return op;
        }

        public void SubmitJob(Job job) {
            lock (jobQueue) {
                jobQueue.Enqueue(job);
                // Pulse wakes the job thread if it is waiting on an empty queue.
                Monitor.Pulse(jobQueue);
            }
        }

        private string CreateBundleURL(AssetManifest.BundleManifest bundleManifest) {
            return assetBundlePathBuilder.CreateBundleURL(bundleManifest);
        }

        private string CreateBundlePath(AssetManifest.BundleManifest bundleManifest) {
            // The local file is named name_hash, for example ui_<hash> under the base path, which
            // is the same form AssetBundleDataDirectory parses back.
            var bundleName = string.Format("{0}_{1}", bundleManifest.Name, bundleManifest.FileHash);
            return Path.Combine(directory.BasePath, bundleName);
        }

        /**
         * Fires off commands from the command queue at certain intervals up until your
         * simultaneous download limit.
         */
        private void StartNextDownload() {
            if (monitorCoroutine == null && pending.Count > 0) {
                monitorCoroutine = asyncService.Run(DownloadMonitor());
            }
        }

        private IEnumerator DownloadMonitor() {
            // Config is read once per monitor run, so changes apply from the next run.
            int maxDownloads = config.Get<AssetConfig>().maxSimultaneousDownloads;
            float interval = config.Get<AssetConfig>().downloadStartInterval;

            // Start pending downloads
            float lastStartTime = 0f;

            while (pending.Count > 0 || active.Count > 0) {
                // Because lastStartTime starts at 0, the first download starts as soon as realtime
                // exceeds the interval. Each start sets nextStartTime to now plus the interval,
                // which for a non-negative interval is not below now, so at most one download
                // starts per frame. With interval 0.5, max 2 and now 10: one download starts,
                // nextStartTime becomes 10.5, and the inner loop stops.
                float nextStartTime = lastStartTime + interval;
                float now = Time.realtimeSinceStartup;

                while (nextStartTime < now &&
                       active.Count < maxDownloads &&
                       pending.Count > 0) {
                    // Start downloading new file every [interval] seconds
                    var operation = pending[0];
                    active.Add(operation);
                    pending.Remove(operation);

                    lastStartTime = now;
                    nextStartTime = lastStartTime + interval;
                }

                // Update for each operation
                for (int i = active.Count - 1; i >= 0; i--) {
                    var operation = active[i];

                    // An operation whose Update returns false is completed. Walking the list
                    // backwards keeps the indices valid if completion removes the operation from
                    // active, as OnDownloadComplete does.
                    if (!operation.Update()) {
                        operation.Complete();
                    }
                }

                yield return null;
            }

            // Cleared once both lists are empty, so the next Download starts a fresh monitor.
            monitorCoroutine = null;
        }

        private void OnDownloadComplete(DownloadAssetBundleOperation operation) {
            // Find and remove bundle from existing downloads
            var bundleManifest = bundles.
                Where(pair => pair.Value == operation).
                First().
                Key;

            // The lookup is by reference over all entries; First throws if the operation is no
            // longer in the map.
            bundles.Remove(bundleManifest);
            active.Remove(operation);

            if (operation.Successful) {
                // Delete resolves the path from the hash tracked at the last Refresh; Refresh then
                // rescans the disk so the files now present are tracked.
                directory.Delete(bundleManifest.Name);
                directory.Refresh();
            }
        }

        private void DownloadThread() {
            while (true) {
                // Monitor.Wait releases the lock while waiting, so SubmitJob can enqueue. The job
                // itself runs while the lock is held, so SubmitJob blocks until the job returns.
                lock (jobQueue) {
                    if (jobQueue.Count == 0) {
                        Monitor.Wait(jobQueue);
                        continue;
                    }

                    var job = jobQueue.Peek();

                    if (!job()) {
                        jobQueue.Dequeue();
                    }
                }
            }
        }
    }
}
