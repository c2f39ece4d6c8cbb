/*
 * Asset loaded from Resources under the name "BuildSettings" that holds debug-feature flags for
 * Devel, Prod and RC builds. The `build` property returns the Devel set when the service locator
 * is initialized and the user has cheats on, and the Prod set in every other case. This code never
 * returns the RC set.
 */
using AldeTix.Core.Service.State;
using System;
using UnityEngine;

namespace AldeTix.Scripts
{
    [CreateAssetMenu(fileName = "BuildSettings", menuName = "Build Settings")]
    public class BuildSettings : ScriptableObject // is used to store data.
    {
        const string SETTING_ASSET = "BuildSettings";

        [Serializable]
        public class Settings
        {
            [SerializeField] public bool logging;
            [SerializeField] public bool showDebugMenu;
            [SerializeField] public bool showFPS;
            [SerializeField] public bool showConsole;

            /// <summary>
            /// Every flag defaults to true for a fresh instance; values serialized in the asset
            /// replace these when it is loaded.
            /// </summary>
            public Settings()
            {
                logging = true;
                showConsole = true;
                showDebugMenu = true;
                showFPS = true;
            }
        }

        [Serializable]
        private struct Builds
        {
            [SerializeField]
            public Settings Devel;

            [SerializeField]
            public Settings Prod;

            [SerializeField]
            public Settings RC;
        }

        [SerializeField]
        Builds builds;

        public Settings build
        {
            get
            {
                // The checks are ordered so `UserState` is only read once the locator is
                // initialized and the state exists. Before startup this falls back to Prod.
                if (ServiceLocator.Initialized && ServiceLocator.UserState != null && ServiceLocator.UserState.CheatsOn)
				{
                    return builds.Devel;
                }
                else
                {
                    return builds.Prod;
                }
            }
        }

        public static BuildSettings GetSettings()
        {
            // `Resources.Load` returns null when no asset has that name; the throw turns this into
            // an explicit error.
            BuildSettings setting = Resources.Load<BuildSettings>(SETTING_ASSET);

            if (setting == null)
            {
                throw new InvalidOperationException(string.Format("Build settings not found by path {0}", SETTING_ASSET));
            }

            return setting;
        }
    }
}
