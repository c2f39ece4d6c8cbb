using System;
using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Utilities;
using AldeTix.Scripts.MapObjects;
using UnityEngine;

[ExecuteInEditMode]
public class LocationObjectsLoader : MonoBehaviour
{
    [Serializable]
    public class Entry
    {
        public string ObjectId;
        public bool LoadedByDefault;
    }

    [SerializeField]
    private Transform ObjectsRoot;

    public List<Entry> OptionalObjects;

    public static Action<MapObject> MapObjectLoaded;
    public static Action<GameObject> LocationLoaded;

    private List<Future<GameObject>> pendingObjects = new List<Future<GameObject>>();
    public bool IsDone => pendingObjects.Count == 0;

    private static List<LocationObjectsLoader> loaders = new List<LocationObjectsLoader>();
    public static bool AllAreDone
    {
        get
        {
            foreach (var loader in loaders)
            {
                if (loader.IsDone == false) { return false; }
            }

            return true;
        }
    }

    private void Awake()
    {
        loaders.Add(this);
    }

    private void OnDestroy()
    {
        loaders.Remove(this);
    }

    private void Verify()
    {
#if UNITY_EDITOR
        if (EditorPlaceholderHelper.IsPlaceholder(this))
        {
            Debug.LogWarning($"{GetType().Name}: placeholder does not have any loaded content");
            return;
        }
#endif
    }

    public void StartLoadingRequiredObjects(Action onCompleted)
    {
        Verify();

        if (pendingObjects.Count > 0)
        {
            Debug.LogError($"{GetType().Name}: Other loading is in progress, it must never happen! All pending requests are going to discarded.");
            pendingObjects.Clear();
        }

        var objectsList = new List<string>();

        foreach (var entry in OptionalObjects)
        {
            try
            {
                var data = AldeTix.Core.Service.State.ServiceLocator.UserState.MapObjects[entry.ObjectId];
                var state = data.Visibility;
                if ((state == MapObjectStates.Visible) || ((state == MapObjectStates.NotSpecified) && entry.LoadedByDefault))
                {
                    objectsList.Add(entry.ObjectId);
                }
            }
            catch (Exception ex)
            {
                Debug.LogErrorFormat("Failed to load visibility for map object data {0} | {1}", entry.ObjectId, ex);
            }
        }

        foreach (var objectId in objectsList)
        {
            LoadObjectAsync(objectId, (mo) =>
            {
                if (pendingObjects.Count == 0)
                {
                    onCompleted?.Invoke();
                    LocationLoaded?.Invoke(ObjectsRoot.gameObject);
                }
            });
        }

        if (objectsList.Count == 0)
        {
            onCompleted?.Invoke();
            LocationLoaded?.Invoke(ObjectsRoot.gameObject);
        }
    }

    public bool AwareOf(string objectId)
    {
        return OptionalObjects.Exists(x => x.ObjectId == objectId);
    }

    public string GetIdObjectWithIdOrFirstObjectWithIdContainingGivenOrNull(string objectId)
    {
        var id = OptionalObjects.FirstOrDefault(x => x.ObjectId.Equals(objectId));

        if (id == null)
        {
            id = OptionalObjects.FirstOrDefault(x => x.ObjectId.Contains(objectId));
        }

        return id != null ? id.ObjectId : null;
    }

    public void LoadObjectAsync(string objectId, Action<MapObject> callback)
    {
        var future = AldeTix.Core.Service.State.ServiceLocator.AssetService.Load<GameObject>(objectId);

        if (future == null)
        {
            Debug.LogError($"Failed to start loading an asset '{objectId}'");
            return;
        }

        // Register the pending object
        pendingObjects.Add(future);

        // A name implies that it is now an obsolete statement, but it is not when the Future is being done
        var closure_future = future;
        var closure_assetName = objectId;

        future.WithValue((mapObjectPrefab) =>
        {
            if (mapObjectPrefab)
            {
                var prefabIsActive = mapObjectPrefab.activeSelf;
                mapObjectPrefab.SetActive(false);

                // Instantiate the loot object
                var instantiatedPrefab = Instantiate(mapObjectPrefab);
                instantiatedPrefab.name = mapObjectPrefab.name;
                instantiatedPrefab.SetActive(prefabIsActive);
                mapObjectPrefab.SetActive(prefabIsActive);

                if (instantiatedPrefab)
                {
                    instantiatedPrefab.transform.SetParent(ObjectsRoot);
                }
                else
                {
                    Debug.LogError($"Failed to instantiate a game object from prefab `{mapObjectPrefab}`");
                }

                // Remove the completed Future from the list of pending ones
                pendingObjects.Remove(closure_future);

                var mapObject = instantiatedPrefab.GetComponent<MapObject>();

                if (mapObject == null)
                {
                    Debug.LogError($"Failed to get a '{nameof(MapObject)}' component from a prefab '{closure_assetName}' loaded from an asset bundle");
                }

                MapObjectLoaded?.Invoke(mapObject);
                callback?.Invoke(mapObject);
            }
            else
            {
                Debug.LogError($"Failed to load an asset ('{closure_assetName}') from bundles");
                pendingObjects.Remove(closure_future);
                callback?.Invoke(null);
            }
        });
    }
}
