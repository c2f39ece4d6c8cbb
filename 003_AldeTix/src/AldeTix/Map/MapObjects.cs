/*
 * Tracks map objects as child handlers keyed by object id. The indexer creates and caches a
 * MapObjectData the first time an id is asked for, and Reset and enumeration go through that
 * cache. The upgrade routines rewrite legacy keys directly in this handler's state. The first pass
 * strips "_80s" and "_Eighties" suffixes, and the second turns "_New" keys into one of three
 * style-suffixed keys. Listeners are notified once if either pass changed anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VelvoVik.Core.State;
using VelvoVik.Core.Utilities;
using UnityEngine;

namespace AldeTix.Map
{
  /// <summary>
  /// Tracks which objects have been revealed on the map
  ///
  /// Note: Map Objects are "hidden" until given to player by progressing through high level or paying for them
  /// The state value should be set to visible once unlocked and followed by a showing animation
  ///
  /// Legacy Note: An internal map object identifiers have the suffix "_80s"/"_Eighties" and some have "_New"
  ///              When showing the map objects to the user the "80s" is converted to "New" and "_New" to "_Contemporary", "_FrenchCountry" or "_Modern"
  /// </summary>
  public class MapObjects : StateHandler, IEnumerable
  {
    private const string Suffix_80s = "_80s";
    private const string Suffix_Eighties = "_Eighties";
    private const string Suffix_New = "_New";
    private const string IsVisibleKey = "isVisible";

    private readonly string[] Suffix_Selection = {
      "_Contemporary",
      "_FrenchCountry",
      "_Modern"
    };

    /// <summary>
    /// Holds only handlers created through the indexer, so Reset and GetEnumerator see those
    /// entries and not every key in state.
    /// </summary>
    private Dictionary<string, MapObjectData> mapObjectsMap = new Dictionary<string, MapObjectData>();

    public override string Key
    {
      get { return "mapObjects"; }
    }

    public MapObjectData this[string mapObjectId]
    {
      get
      {
        if (!mapObjectsMap.ContainsKey(mapObjectId))
        {
              // A new handler gets this handler's state, NotifyListenersCallback and the children
              // list, so its changes notify this handler's listeners.
              mapObjectsMap[mapObjectId] = factory.CreateAndRegisterAsChild<MapObjectData>(mapObjectId, NotifyListenersCallback, state, children);
        }

        return mapObjectsMap[mapObjectId];
      }
    }

    public override void Setup(IDictionary<string, object> parentState)
    {
      base.Setup(parentState);
    }

    public void Reset()
    {
      foreach (MapObjectData mapObject in mapObjectsMap.Values)
      {
        mapObject.ResetOption();
      }
    }

    public IEnumerator GetEnumerator()
    {
      return mapObjectsMap.Values.GetEnumerator();
    }

    private void CheckForUpgrade()
    {
      var hasChange = false;

      // The 80s pass runs first because it creates "_New" keys, and the second pass then converts
      // those in the same call.
      hasChange |= Try80sUpgrade();
      hasChange |= TryNewUpgrade();

      if (hasChange)
      {
        NotifyListeners();
      }
    }

    private bool Try80sUpgrade()
    {
      // Matching keys are gathered first because changing a dictionary while enumerating its keys
      // throws.
      var mapObjToUpgrade = new List<string>();

      foreach (string key in state.Keys)
      {
        if (key.EndsWith(Suffix_80s) || key.EndsWith(Suffix_Eighties))
        {
          mapObjToUpgrade.Add(key);
        }
      }

      for (int index = 0; index < mapObjToUpgrade.Count; index++)
      {
        string key = mapObjToUpgrade[index];
        // Example: "Sofa_80s" gives the base "Sofa" and the upgrade name "Sofa_New". An existing
        // "Sofa" entry moves to "Sofa_New", the "Sofa_80s" data is written under "Sofa", and the
        // old key is removed.
        string newObjectNameBase = key.Replace(Suffix_80s, string.Empty).Replace(Suffix_Eighties, string.Empty);
        string newUpgradeObjectName = newObjectNameBase + Suffix_New;

        if (state.ContainsKey(newObjectNameBase))
        {
          state[newUpgradeObjectName] = state[newObjectNameBase];
        }

        state[newObjectNameBase] = state[key];

        Debug.LogFormat("Upgraded key {0} --> {1} and {2} --> {3}", newObjectNameBase, newUpgradeObjectName, key, newObjectNameBase);

        state.Remove(key);
      }

      return mapObjToUpgrade.Count > 0;
    }

    private bool TryNewUpgrade()
    {
      var mapObjToUpgrade = new List<string>();

      foreach (string key in state.Keys)
      {
        if (key.EndsWith(Suffix_New))
        {
          mapObjToUpgrade.Add(key);
        }
      }

      for (int index = 0; index < mapObjToUpgrade.Count; index++)
      {
        string key = mapObjToUpgrade[index];
        var mapObject = state[key] as Dictionary<string, object>;

        if (mapObject.ContainsKey(IsVisibleKey))
        {
          var visibility = (MapObjectStates)(int)(long)mapObject[IsVisibleKey];

          if (visibility == MapObjectStates.Visible)
          {
            long selection = (long)mapObject["selection"];
            // Clamps the selection to 0..2 to index the three suffixes: 1 picks "_FrenchCountry",
            // -3 picks "_Contemporary" and 9 picks "_Modern". Replace swaps every "_New" in the
            // key.
            string suffix = Suffix_Selection[selection < 0 ? 0 : selection > 2 ? 2 : selection];
            string newObjectName = key.Replace(Suffix_New, suffix);

            if (!state.ContainsKey(newObjectName))
            {
              state[newObjectName] = new Dictionary<string, object>();
            }

            var newMapObject = state[newObjectName] as Dictionary<string, object>;
            // Only visibility is carried over, as isVisible 1 on the target entry. The "_New" key
            // is removed in every case, including when it was hidden or had no visibility value.
            newMapObject[IsVisibleKey] = 1L;

            Debug.LogFormat("Upgraded key {0} --> {1}", key, newObjectName);
          }
        }

        state.Remove(key);
      }

      return mapObjToUpgrade.Count > 0;
    }
  }
}
