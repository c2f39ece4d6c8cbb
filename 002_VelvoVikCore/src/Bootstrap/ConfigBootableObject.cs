/*
 * Bootable base that waits for the backend client future to resolve, then subscribes to its
 * config-change event and handles the current config at once. On every change, the config entry
 * under the subclass's Key is passed to HandleConfigChange.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Utilities;
using Zenject;

namespace VelvoVik.Core.Bootstrap
{
    public abstract class ConfigBootableObject : AbstractBootableObject
    {
        [Inject]
        private Future<gs.Client> futureBackend;

        protected abstract string Key { get; }

        public override void OnBoot()
        {
            futureBackend.WithValue(backend =>
            {
                backend.OnConfigChange += OnConfigChange;
                // Called once directly so the current config is applied without waiting for a
                // change.
                OnConfigChange(null, null);
            });
        }

        private void OnConfigChange(object sender, EventArgs eventArgs)
        {
            var backend = futureBackend.Value;
            object data;
            ((IDictionary<string, object>)backend.Config).TryGetValue(Key, out data);
            // A missing key, or a value that is not a string-keyed dictionary, reaches
            // HandleConfigChange as null.
            HandleConfigChange(data as IDictionary<string, object>);
        }

        protected abstract void HandleConfigChange(IDictionary<string, object> data);
    }
}
