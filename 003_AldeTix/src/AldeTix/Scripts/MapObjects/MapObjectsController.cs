/*
 * Keeps a registry that maps each map object Id to its MapObject and offers id-based show, hide,
 * animate and destroy calls on top of it. The registry is filled in Awake from the children of
 * MapObjectsContainers in the scene, and later through LocationObjectsLoader.MapObjectLoaded while
 * the controller is enabled. Methods ending in IfLoaded act only on registered objects. The async
 * variants ask each LocationObjectsLoader in the scene to load an unregistered object and pass it
 * to a callback. Disappearing animations also raise a bonus event with balance -1 for the object's
 * Id.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace AldeTix.Scripts.MapObjects
{
    public class MapObjectsController : Singleton<MapObjectsController>
    {
        /// <summary>
        /// Keyed by MapObject.Id. Init adds entries with Add, Register overwrites them with the
        /// indexer, and entries are removed only in DestroyIfLoaded and Unregister.
        /// </summary>
        private readonly Dictionary<string, MapObject> objectsMap = new Dictionary<string, MapObject>();

        private void Awake()
        {
            Reload();
            this.Init();
        }

        private void OnEnable()
        {
            // Objects that loaders finish loading while this component is enabled are registered
            // as they arrive.
            LocationObjectsLoader.MapObjectLoaded += Register;
        }

        private void OnDisable()
        {
            LocationObjectsLoader.MapObjectLoaded -= Register;
        }

        public void Init()
        {
            GetMapObjectsInTheScene();
        }
        
        private void GetMapObjectsInTheScene()
        {
            // FindObjectsOfTypeAll also returns inactive objects and loaded assets, so containers
            // carrying the NotEditable or HideAndDontSave flag are dropped before scanning.
            MapObjectsContainer[] mapObjectsContainer = Resources.FindObjectsOfTypeAll<MapObjectsContainer>();
            var filteredMapObjectsContainer = new List<MapObjectsContainer>();
            foreach (var container in mapObjectsContainer)
            {
                if (container.hideFlags == HideFlags.NotEditable || container.hideFlags == HideFlags.HideAndDontSave)
                    continue;
                filteredMapObjectsContainer.Add(container);
            }

            foreach (var container in filteredMapObjectsContainer)
            {
                // Passing true includes inactive children, so hidden map objects are registered
                // too.
                var mapObjects = container.GetComponentsInChildren<MapObject>(true);
                foreach (var mo in mapObjects)
                {
                    // Dictionary.Add throws on a repeated key, so two map objects with the same Id
                    // or name in the scanned containers stop the scan at that point.
                    objectsMap.Add(mo.Id, mo);
                }
            }
        }

        /// <summary>
        /// "Appearing" and "Disappearing" are reserved keys; any other key is passed on as a custom
        /// animation. Nothing is loaded here, so an object that is not loaded is skipped.
        /// </summary>
        public void PlayAnimationIfLoaded(string objectId, string animationId)
        {
            var mapObject = GetIfLoaded(objectId);
            if (mapObject == null) return;
            switch (animationId)
            {
                case "Appearing":
                    mapObject.PlayShow();
                    break;
                case "Disappearing":
                    // This event uses the plain Id with balance -1, whereas MapObject.ApplyVersion
                    // uses "{MapObjectId}_{version}" with balance 1.
                    var contextState = Contexts.sharedInstance.state;
                    contextState.CreateEntity().AddGameBonusEvent(new GameBonusEventData()
                    {
                        itemId = mapObject.Id,
                        itemBal = -1, 
                        itemQty = 1
                    });

                    mapObject.PlayHide();
                    break;
                default:
                    mapObject.PlayCustomAnimation(animationId);
                    break;
            }
        }

        /// <summary>
        /// Unlike PlayAnimationIfLoaded, an unregistered object is first looked up or loaded.
        /// onObjectLoadedAndStartedAnimate runs after the animation call inside the lookup
        /// callback, so it fires each time the lookup delivers an object.
        /// </summary>
        public void PlayAnimation(string objectId, string animationId, System.Action onObjectLoadedAndStartedAnimate)
        {
            GetIfLoadedOrLoadAsyncObjectWithIdOrFirstObjectIncludingId(objectId, mapObject =>
            {
                switch (animationId)
                {
                    case "Appearing":
                        mapObject.PlayShow();
                        break;
                    case "Disappearing":
                        var contextState = Contexts.sharedInstance.state;
                        contextState.CreateEntity().AddGameBonusEvent(new GameBonusEventData()
                        {
                            itemId = mapObject.Id,
                            itemBal = -1, 
                            itemQty = 1
                        });

                        mapObject.PlayHide();
                        break;
                    default:
                        mapObject.PlayCustomAnimation(animationId);
                        break;
                }
                onObjectLoadedAndStartedAnimate?.Invoke();
            });
        }

        /// <summary>
        /// Unity's bool conversion treats a destroyed MapObject as false, so a destroyed entry
        /// still in the map counts as not loaded here and in the checks below.
        /// </summary>
        public bool IsLoaded(string mapObjectId)
        {
            var mapObject = GetIfLoaded(mapObjectId);
            if (mapObject)
            {
                return true;
            }

            return false;
        }

        public bool IsLoadedAndVisible(string mapObjectId)
        {
            var mapObject = GetIfLoaded(mapObjectId);
            if (mapObject)
            {
                return mapObject.IsVisible;
            }

            return false;
        }
        
        /// <summary>
        /// Get logs an error when the id is not registered, while ShowIfLoaded below stays silent
        /// in that case.
        /// </summary>
        public void Show(string mapObjectId)
        {
            var mapObject = Get(mapObjectId);
            if (mapObject)
            {
                mapObject.Show();
            }
        }
        
        public void ShowIfLoaded(string mapObjectId)
        {
            var mapObject = GetIfLoaded(mapObjectId);
            if (mapObject)
            {
                mapObject.Show();
            }
        }
        
        /// <summary>
        /// Uses the exact-id lookup and loads through a loader if needed; onShown runs only when a
        /// non-null object arrives.
        /// </summary>
        public void LoadAndShow(string mapObjectId, System.Action<MapObject> onShown = null)
        {
            GetMapObjectOrLoadAsync(mapObjectId, mapObject =>
            {
                if(mapObject)
                {
                    mapObject.Show();
                    onShown?.Invoke(mapObject);
                }
                else
                {
                    Debug.LogError($"Failed to asynchronously get a map object '{mapObjectId}'");
                }
            });
        }
        
        public void Hide(string mapObjectId)
        {
            var mapObject = Get(mapObjectId);
            if (mapObject)
            {
                mapObject.Hide();
            }
        }
        
        public void HideIfLoaded(string mapObjectId)
        {
            var mapObject = GetIfLoaded(mapObjectId);
            if (mapObject)
            {
                mapObject.Hide();
            }
        }

        /// <summary>
        /// Hiding first persists NotVisible for the object. Unregister removes the entry by the
        /// object's own Id and the next Remove by the caller's key, so both entries go even when
        /// they differ. Only then is the GameObject destroyed.
        /// </summary>
        public void DestroyIfLoaded(string objectId)
        {
            HideIfLoaded(objectId);
            var mapObject = GetIfLoaded(objectId);
            if (mapObject)
            {
                Unregister(mapObject);
                objectsMap.Remove(objectId);
                UnityEngine.Object.Destroy(mapObject.gameObject);
            }
        }

        /// <summary>
        /// Returns null and logs an error for an empty id and for an unregistered one.
        /// </summary>
        public MapObject Get(string objectId)
        {
            if (string.IsNullOrEmpty(objectId))
            {
                Debug.LogError("null or empty object id!");
                return null;
            }
            
            if (!objectsMap.ContainsKey(objectId))
            {
                Debug.LogErrorFormat("Map object not found, id: '{0}'", objectId);
                return null;
            }
            return objectsMap[objectId];
        }

        /// <summary>
        /// Logs only for a null or empty id; an unregistered id returns null quietly.
        /// </summary>
        public MapObject GetIfLoaded(string objectId)
        {
            if (string.IsNullOrEmpty(objectId))
            {
                Debug.LogError("null or empty object id!");
                return null;
            }
            
            if (objectsMap.ContainsKey(objectId))
            {
                return objectsMap[objectId];
            }

            return null;
        }
    
        /// <summary>
        /// A missing id yields null at the same index, so the result always has the input's length
        /// and order.
        /// </summary>
        public MapObject[] GetIfLoaded(string[] objectIds)
        {
            var mapObjectsList = new List<MapObject>();
            foreach (var id in objectIds)
            {
                var mo = GetIfLoaded(id);
                mapObjectsList.Add(mo);
            }

            return mapObjectsList.ToArray();

        }
    
        /// <summary>
        /// Gives the same index-for-index result as the overload above, but each missing id also
        /// logs an error.
        /// </summary>
        public MapObject[] Get(string[] objectIds)
        {
            var mapObjectsList = new List<MapObject>();
            foreach (var id in objectIds)
            {
                var mo = Get(id);
                mapObjectsList.Add(mo);
            }

            return mapObjectsList.ToArray();

        }

        /// <summary>
        /// Resolves in this order: an exact Id match, then the first registered Id containing
        /// objectId, then the loaders. Example: with only "Well_Old" registered, objectId "Well"
        /// resolves to it. An empty id calls back with null at once.
        /// </summary>
        private void GetIfLoadedOrLoadAsyncObjectWithIdOrFirstObjectIncludingId(string objectId, System.Action<MapObject> callback)
        {
            if (string.IsNullOrEmpty(objectId))
            {
                callback?.Invoke(null);
                return;
            }
                
            var mapObject = objectsMap.Values.FirstOrDefault(x => x.Id.Equals(objectId));
            if (mapObject == null)
            {
                mapObject = objectsMap.Values.FirstOrDefault(x => objectId != null && x.Id.Contains(objectId));
            }

            if (mapObject != null)
            {
                callback?.Invoke(mapObject);
            }
            else
            {
                bool isObjectIdFoundInOneOfTheLoaders = false;
                // Every loader that reports a match starts its own load with the same callback, so
                // several loaders knowing the id lead to several callback calls.
                LocationObjectsLoader[] loaders = FindObjectsOfType<LocationObjectsLoader>();
                foreach (var loader in loaders)
                {
                    var foundId = loader.GetIdObjectWithIdOrFirstObjectWithIdContainingGivenOrNull(objectId);
                    if (foundId != null)
                    {
                        isObjectIdFoundInOneOfTheLoaders = true;
                        loader.LoadObjectAsync(foundId, mo=> {callback?.Invoke(mo);});
                    }
                }
                if (!isObjectIdFoundInOneOfTheLoaders)
                {
                    Debug.LogError($"Can't find a loader which is aware of a map object with id '{objectId}'. Maybe a location with this object isn't loaded or the id is incorrect.");
                }
            }
        }
        
        /// <summary>
        /// Accepts only an exact key here; a missing key or a null or destroyed entry falls through
        /// to the loaders whose AwareOf accepts the id. An empty id calls back with null at once.
        /// When no loader knows the id, only an error is logged and the callback never runs.
        /// </summary>
        public void GetMapObjectOrLoadAsync(string objectId, System.Action<MapObject> callback)
        {
            if (string.IsNullOrEmpty(objectId))
            {
                callback?.Invoke(null);
                return;
            }
            
            if (objectsMap.ContainsKey(objectId) && objectsMap[objectId] != null)
            {
                callback?.Invoke(objectsMap[objectId]);
            }
            else
            {
                bool isObjectIdFoundInOneOfTheLoaders = false;
                LocationObjectsLoader[] loaders = FindObjectsOfType<LocationObjectsLoader>();
                foreach (var loader in loaders)
                {
                    if (loader.AwareOf(objectId))
                    {
                        isObjectIdFoundInOneOfTheLoaders = true;
                        loader.LoadObjectAsync(objectId, mapObject=> {callback?.Invoke(mapObject);});
                    }
                }
                if (!isObjectIdFoundInOneOfTheLoaders)
                {
                    Debug.LogError($"Can't find a loader which is aware of a map object with id '{objectId}'. Maybe a location with this object isn't loaded or the id is incorrect.");
                }
            }
        }

        /// <summary>
        /// Stores the object by Id through the indexer, so a second object with the same Id
        /// replaces the first after the error is logged.
        /// </summary>
        private void Register(MapObject mapObject)
        {
            if (mapObject == null)
            {
                Debug.LogError("mapObject is null!");
            }
            
            if (objectsMap.ContainsValue(mapObject) && objectsMap.ContainsKey(mapObject.Id))
            {
                Debug.LogError($"MapObjects with id '{mapObject.Id}' already registered! Duplicated id? Broken loading?");
            }

            objectsMap[mapObject.Id] = mapObject;
        }

        /// <summary>
        /// Removes the entry under the object's current Id; the ContainsValue branch only logs.
        /// </summary>
        private void Unregister(MapObject mapObject)
        {
            if (mapObject == null)
            {
                Debug.LogError("mapObject is null!");
            }

            if (objectsMap.ContainsKey(mapObject.Id))
            {
                objectsMap.Remove(mapObject.Id);
            }
            else if(objectsMap.ContainsValue(mapObject))
            {
                Debug.LogError($"This is impossible, but it happened. Map object with id '{mapObject.Id}' is in the list, but it's key isn't!");
            }
        }

        /// <summary>
        /// Unregistered ids report false.
        /// </summary>
        public bool IsControlledBySelectionMenu(string mapObjectId)
        {
            MapObject mapObject = GetIfLoaded(mapObjectId);
            if (mapObject == null) return false;
            return mapObject.IsControlledBySelectionMenu;
        }
        
        public void SetObjectSelectionMenuFlagIfLoaded(string mapObjectId, bool controller)
        {
            var mapObject = GetIfLoaded(mapObjectId);
            if (mapObject)
            {
                mapObject.IsControlledBySelectionMenu = controller;
            }
        }
    }
}
