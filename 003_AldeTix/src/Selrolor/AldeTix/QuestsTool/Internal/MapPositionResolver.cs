/*
 * Loads the MapPositions asset and turns its list into an id-to-Vector2 lookup for named map
 * positions. The load reports back through WithValue; map stays null and IsReady false until that
 * callback runs, so AwareOf and Resolve need IsReady first.
 */
using VelvoVik.Core.Utilities;
using System.Collections.Generic;
using AldeTix.Core.Service.State;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
    public class MapPositionResolver : IMapPositionResolver
    {
        private Dictionary<string, Vector2> map;
        public bool IsReady { get; private set; }

        public MapPositionResolver()
        {
        }

        public MapPositionResolver Init()
        {
            var futureMPos = ServiceLocator.AssetService.Load<MapPositionsSo>("MapPositions");
            futureMPos.WithValue((MapPositionsSo so) =>
            {
                map = new Dictionary<string, Vector2>();
                foreach (MapPositionDescription desc in so.Data)
                {
                    // Vector3 converts implicitly to Vector2 by dropping z, so (4, 7, 9) becomes
                    // (4, 7); Add throws on a repeated Id, so Ids must be unique.
                    map.Add(desc.Id, desc.Value);
                }
                IsReady = true;
            });
            return this;
        }

        public bool AwareOf(string positionName)
        {
            return map.ContainsKey(positionName);
        }

        public Vector2 Resolve(string positionName)
        {
            if (map.ContainsKey(positionName))
            {
                return map[positionName];
            }
            Debug.LogError("MapPosition not found: " + positionName);
            return Vector2.zero;
        }
    }
}
