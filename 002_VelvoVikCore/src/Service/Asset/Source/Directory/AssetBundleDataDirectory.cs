/*
 * Tracks bundle files stored on disk under the base path, including subfolders. The constructor
 * creates the folder if it is missing, deletes every .tmp file beneath it, then calls Refresh.
 * Refresh rebuilds the name-to-hash map by recursively scanning for files named name_hash. Delete
 * removes the file for a name's tracked hash.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Zenject;
using VelvoVik.Core.Service.Logging;

namespace VelvoVik.Core.Service.Asset.Source.Directory {
    /**
     * Directory for also keeping track of downloaded content
     */
    public sealed class AssetBundleDataDirectory : AssetBundleDirectory{
        private ILogger logger;

        /// <summary>
        /// Group 1 is the bundle name and group 2 a 32-character hash of digits and lowercase
        /// letters; files that don't match are ignored.
        /// </summary>
        private readonly Regex nameMatch = new Regex(@"^(.+)_([0-9a-z]{32})$");

        [Inject]
        public AssetBundleDataDirectory(string path, ILogger logger) : base(path) {
            this.logger = logger;

            if (!System.IO.Directory.Exists(BasePath)) {
                System.IO.Directory.CreateDirectory(BasePath);
            }

            RemoveTemporaryFiles(BasePath);
            // Temporary files are removed before the scan so they are never tracked.
            Refresh();
        }

        public override void Delete(string bundleName) {
            string path = GetPath(bundleName);

            if (File.Exists(path)) {
                File.Delete(path);
            }
        }

        public override void Refresh() {
            bundles.Clear();

            // Starts with an empty prefix so top-level files keep their bare names.
            AddTrackedBundles(BasePath, string.Empty);
        }

        private void RemoveTemporaryFiles(string path) {
            // Remove temporary files
            var files = System.IO.Directory.GetFiles(path);

            foreach (var file in files) {
                if (file.EndsWith(".tmp")) {
                    File.Delete(Path.Combine(path, file));
                }
            }

            var directories = System.IO.Directory.GetDirectories(path);

            foreach (var directory in directories) {
                RemoveTemporaryFiles(Path.Combine(path, directory));
            }
        }

        private void AddTrackedBundles(string path, string relative) {
            // Track top-level bundles
            var files = System.IO.Directory.GetFiles(path);

            foreach (var file in files) {
                FileInfo fileInfo = new FileInfo(file);
                var matches = nameMatch.Matches(fileInfo.Name);

                if (matches != null && matches.Count > 0) {
                    // Names found in subfolders carry the folder path as a prefix:
                    // base/ui/icons_<hash> is tracked as ui/icons.
                    var name = relative + matches[0].Groups[1].Value;

                    // If two files in one folder have the same name with different hashes, an
                    // error is logged and the first one seen stays tracked.
                    if (!bundles.ContainsKey(name))
                        bundles.Add(name, matches[0].Groups[2].Value);
                    else
                        logger.Error("Naming collision on bundle: {0}", name);
                }
            }

            // Track child bundles
            var directories = System.IO.Directory.GetDirectories(path);

            foreach (var directory in directories) {
                DirectoryInfo directoryInfo = new DirectoryInfo(directory);

                AddTrackedBundles(directory, string.Format("{0}{1}/", relative, directoryInfo.Name));
            }
        }
    }
}
