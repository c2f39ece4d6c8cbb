/*
 * Gives map object code the MapObjectSO tuning asset, the configured change price, and per-object
 * icon sets loaded from Resources.
 */
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Services;
using UnityEngine;

namespace AldeTix.Services
{
    public class MapObjectService : BaseService
    {
        private MapObjectSO so;

        public MapObjectService()
        {
            // Loaded once at construction; GetSO returns this same asset on every call.
            so = Resources.Load<MapObjectSO>("SO/MapObjectSO");
        }
        
        public int ChangePrice
        {
            // Read from the InitConfigBalancing config on every access rather than cached.
            get { return ServiceLocator.Config.Get<InitConfigBalancing>().mapObjectChangePrice; }
        }

        public MapObjectSO GetSO()
        {
            return so;
        }
        
        public Sprite[] GetIconsSelection(string mapObjectId)
        {
            // Each map object has its own icon asset, named by its id, under SO/MapObjectIcons.
            var puiSO = Resources.Load<PickUiIconsSO>("SO/MapObjectIcons/" + mapObjectId);
            if (puiSO == null)
            {
                Debug.LogError("Pick ui sprites for map object not found! mapObjectId: " + mapObjectId);
            }
            return puiSO.Icons;
        }
    }
}
