/*
 * Registers a new RateUsService in the service registry, where RateUsPopup fetches it.
 */
using VelvoVik.Core.Service;
using AldeTix.Data;
using AldeTix.Services;
using UnityEngine;

namespace AldeTix.Services
{
    public class RateUsGameConfig : GameConfigEntry
    {
        public override void SetupConfigurationServiceBindings()
        {
            ServiceRegistry.Bind(new RateUsService());
        }
    }
}
