/*
 * Downloads an asset bundle from a URL with WWW and saves it to bundlePath. The work moves through
 * the states Download, Write, Wait and Done. During Download, a stalled download is canceled.
 * During Write, the write is handed to JobHandler as a job, and the operation waits in Wait until
 * that job sets Done. On completion it dispatches an AssetBundleDownloadEvent with Success or
 * Fail, disposes the WWW object and then invokes the callback.
 */
using System;
using System.IO;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Asset.Source;
using VelvoVik.Core.Service.Logging;
using DateTime = VelvoVik.Core.Utilities.DateTime;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Asset.Operation
{
    public sealed class DownloadAssetBundleOperation : BaseAssetOperation
    {
        [Inject]
        VelvoVik.Core.Service.Logging.ILogger logger;

        [Inject]
        IEventService eventService;

        /// <summary>
        /// This must be set before the download reaches Write, because Write submits the file job
        /// through it.
        /// </summary>
        public IDownloadJobHandler JobHandler { get; set; }

        /// <summary>
        /// Measured in whole seconds, matching the Unix timestamps used by the stall check.
        /// </summary>
        private const int SECONDS_SINCE_NO_DATA = 2;

        private readonly string bundlePath;
        private readonly Action<DownloadAssetBundleOperation> callback;
        private readonly string bundleURL;
        private long lastProgressTimeStamp;
        private float lastProgress;
        private WWW download;
        /// <summary>
        /// Starts at Download, the first enum value.
        /// </summary>
        private State state;

        private enum State
        {
            Download,
            Write,
            Wait,
            Done
        }

        public DownloadAssetBundleOperation(string url, string path, Action<DownloadAssetBundleOperation> callback)
        {
            bundlePath = path;
            bundleURL = url;
            this.callback = callback;
        }

        protected override void BeginOperation()
        {
            download = new WWW(bundleURL);
            lastProgress = 0;
            lastProgressTimeStamp = DateTime.GetUnixTime();
        }

        protected override bool UpdateOperation()
        {
            // Nothing happens in Wait; the submitted job moves the state to Done.
            if (state == State.Download)
            {
                Download();
            }
            else if (state == State.Write)
            {
                Write();
            }

            return (state != State.Done);
        }

        protected override void CompleteOperation()
        {
            // Only WriteJob sets Successful, so canceled, failed and erroring downloads all report
            // Fail.
            var result = Successful ? AssetBundleDownloadResult.Success : AssetBundleDownloadResult.Fail;
            eventService.Dispatch<AssetBundleDownloadEvent>(e =>
            {
                e.Operation = this;
                e.Result = result;
            });
            
            download.Dispose();
            download = null;

            // The callback runs after the event is dispatched and after the WWW object is
            // released.
            callback(this);
        }

        private void Download()
        {
            long currentTimeStamp = DateTime.GetUnixTime();

            // Any change in progress resets the stall timer. If progress stays at 0.4 and now is 3
            // seconds past the last change, 3 > 2 cancels the download; exactly 2 seconds does
            // not.
            if (!Mathf.Approximately(download.progress, lastProgress))
            {
                lastProgressTimeStamp = currentTimeStamp;
            }
            else if ((currentTimeStamp - lastProgressTimeStamp) > SECONDS_SINCE_NO_DATA)
            {
                logger.Info("Canceled stalled download of {0}", bundleURL);
                // After Cancel, Update returns false, so the handler completes this operation
                // while it is still in Download.
                Cancel();
            }

            lastProgress = download.progress;

            // The downloaded data is handled on the next Update, in Write.
            if (download.isDone)
            {
                state = State.Write;
            }
        }

        private void Write()
        {
            if (Canceled)
            {
                logger.Info("Canceled download of {0}", bundleURL);
                state = State.Done;
            }
            else if (string.IsNullOrEmpty(download.error))
            {
                logger.Info("Completed download of {0}", bundleURL);
                state = State.Wait;

                // The bytes and length are copied into locals so the job closure uses these values
                // rather than the WWW object.
                byte[] bytes = download.bytes;
                int bytesDownloaded = download.bytesDownloaded;

                // The state stays Wait until WriteJob sets Done.
                JobHandler.SubmitJob(new AssetBundleDownloader.Job(() => WriteJob(bytes, bytesDownloaded)));
            }
            else
            {
                logger.Error("Download error: {0}, {1}", download.error, bundleURL);
                Cancel();
            }
        }

        private bool WriteJob(byte[] bytes, int bytesDownloaded)
        {
            try
            {
                var directory = new FileInfo(bundlePath).DirectoryName;
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                // An existing file is left untouched and still counts as a successful download.
                if (!File.Exists(bundlePath))
                {
                    // Writing to a .tmp file and then moving it means a file appears at bundlePath
                    // only after every byte has been written.
                    string tempBundlePath = string.Format("{0}.tmp", bundlePath);

                    // Create overwrites any .tmp left over from an earlier attempt.
                    using (FileStream stream = File.Open(tempBundlePath, FileMode.Create, FileAccess.Write, FileShare.Write))
                    {
                        stream.Write(bytes, 0, bytesDownloaded);
                    }

                    // File.Move throws if the destination now exists. The catch logs the error and
                    // leaves Successful false.
                    File.Move(tempBundlePath, bundlePath);
                }

                Successful = true;
            }
            catch(Exception e)
            {
                logger.Error("Failed to write to disk: {0}", e);
            }

            // Done is set after a failure too, so Update returns false and the operation
            // completes.
            state = State.Done;

            return false;
        }

        public bool Successful
        {
            get;
            private set;
        }

        public string BundlePath
        {
            get { return bundlePath; }
        }
    }
}
