/*
 * Serializable id-to-position entry, plus a ScriptableObject asset holding a list of them that
 * MapPositionResolver loads under the name MapPositions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
    [Serializable]
    public class MapPositionDescription
    {
        public string Id;
		public Vector3 Value;
	}

    [CreateAssetMenu(fileName = "MapPositions", menuName = "Selrolor/AldeTix/MapPositions")]
    public class MapPositionsSo : ScriptableObject
    {
        public List<MapPositionDescription> Data;
    }
}
