/*
 * Keeps a list of root handlers in step with the backend's version two configuration. When the
 * backend arrives, it subscribes to changes and applies the current config once. It then removes
 * the injected startup blockade token, either at once or after the first poll completes. Each
 * change asks every handler to update and retries those not ready. Get reads through a type lookup
 * built from the handlers.
 */
using System.Collections.Generic;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Utilities;
using Zenject;
using gs.configurationv2;
using System;
using UnityEngine;
using VelvoVik.Core.Model.Config;
using VelvoVik.Core.Service.Blockade;
using gs;

namespace VelvoVik.Core.Service.Config.Modular
{
    using Logging;

    public class ModularConfigService : IModularConfigService
    {
        [Serializable]
        public sealed class Settings
        {
            public bool development;
            public bool allowPolling;
        }

        [Inject]
        protected ILogger logger;

        private ConfigurationV2 config;
        private List<ConfigRootHandler> roots;
        private readonly ModularApplicationConfig data;
        private readonly Settings settings;
        private readonly List<ConfigRootHandler> rootsToUpdate = new List<ConfigRootHandler>();

        [Inject]
        public ModularConfigService(Future<gs.Client> futureBackend, List<ConfigRootHandler> roots, Settings settings, IBlockadeService blockade, BlockadeToken token)
        {
            this.roots = roots;
            this.settings = settings;
            data = new ModularApplicationConfig(roots)
            {
                Development = settings.development    
            };

            futureBackend.WithValue(backend =>
            {
                config = backend.ConfigV2;
                config.ConfigChanged += OnConfigChanged;
                // Applies the configuration already present before any change event fires.
                OnConfigChanged(null, null);

                if (settings.allowPolling)
                {
                    config.Poll(result => blockade.Remove(token), -1);
                }
                else
                {
                    blockade.Remove(token);
                }
            });
        }

        public void Update()
        {
            if (settings.allowPolling)
            {
                config.Poll();
            }
            else
            {
                logger.Warning("Warning: Update poll called, but app not set to poll.");
            }
        }

        public T Get<T>() where T : class, IConfigRoot, new()
        {
            return data.Get<T>();
        }

        private void OnConfigChanged(object sender, ConfigChangedArgs args)
        {
            rootsToUpdate.Clear();
            rootsToUpdate.AddRange(roots);

            UpdateRoots();
        }

        private void UpdateRoots()
        {
            // Returns only after every handler has returned true; one that keeps returning false
            // keeps this loop running. Walking backwards lets RemoveAt drop an entry without
            // skipping the next: with [A, B, C] and only B not ready, the first pass leaves [B].
            while (rootsToUpdate.Count > 0)
            {
                for (int i = rootsToUpdate.Count - 1; i >= 0; --i)
                {
                    if (rootsToUpdate[i].UpdateRoot(config))
                    {
                        rootsToUpdate.RemoveAt(i);
                    }
                }
            }
        }
    }
}
