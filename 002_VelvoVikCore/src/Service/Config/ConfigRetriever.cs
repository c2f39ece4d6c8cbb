/*
 * Serves typed configuration roots from a base asset. Once the backend's configuration has been
 * laid over a copy of that asset, it serves them from the copy. Roots are keyed by their exact
 * runtime type.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenject;
using VelvoVik.Core.Model;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Utilities;
using System;
using Newtonsoft.Json;

namespace VelvoVik.Core.Service.Config
{
    public class ConfigRetriever : IConfigService
    {
        protected UnityCoreConfig overlayConfig;
        protected readonly UnityCoreConfig baseConfig;

        [Inject]
        protected IEventService eventService;

        protected gs.Client backend;

        protected readonly Dictionary<Type, IConfigRoot> baseRoots = new Dictionary<Type, IConfigRoot>();
        protected readonly Dictionary<Type, IConfigRoot> overlayRoots = new Dictionary<Type, IConfigRoot>();

        [Inject]
        public ConfigRetriever(UnityCoreConfig baseConfig, Future<gs.Client> futureBackend)
        {
            this.baseConfig = baseConfig;
            // Base roots are usable at once; the overlay is built only when the backend arrives.
            UpdateRootDict(baseRoots, baseConfig.Roots);

            futureBackend.WithValue(backend =>
            {
                this.backend = backend;
                Update();
            });
        }

        /// <summary>
        /// Needs backend, which is set before the constructor's callback first calls this. It
        /// clones the base asset and overwrites the clone's matching fields from the backend config
        /// serialized to JSON. Then it rebuilds the overlay lookup and notifies listeners.
        /// </summary>
        public void Update()
        {
            overlayConfig = UnityEngine.Object.Instantiate(baseConfig);
            JsonUtility.FromJsonOverwrite(JsonConvert.SerializeObject(backend.Config), overlayConfig);

            UpdateRootDict(overlayRoots, overlayConfig.Roots);
            eventService.Dispatch<ConfigChangeEvent>();
        }

        public T Get<T>() where T : class, IConfigRoot, new()
        {
            // Debug builds with a development base asset read base values, as does any call before
            // the first Update. A root type that is not present throws KeyNotFoundException.
            var rootDict = (Debug.isDebugBuild && baseConfig.development) || overlayConfig == null ? baseRoots : overlayRoots;
            return rootDict[typeof(T)] as T;
        }

        private void UpdateRootDict(Dictionary<Type, IConfigRoot> rootDict, IEnumerable<IConfigRoot> roots)
        {
            rootDict.Clear();
            foreach (IConfigRoot root in roots)
            {
                if (root != null)
                {
                    // Null entries are skipped; two roots of the same runtime type make Add throw.
                    rootDict.Add(root.GetType(), root);
                }
            }
        }
    }
}
