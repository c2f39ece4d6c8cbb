/*
 * Plain row record pairing a string id and a map-area name with an integer key and a
 * single-precision duration, all set by the four-argument constructor.
 */
using System;
using Random = UnityEngine.Random;

namespace MetaSheetDataTypes
{
    public class CameraMoves
    {
        public String id;
        public String mapAreas;
        public Int32 key;
        public Single duration;

        public CameraMoves() {}

        public CameraMoves( String id,  String mapAreas,  Int32 key,  Single duration ) {
            this.id = id;
            this.mapAreas = mapAreas;
            this.key = key;
            this.duration = duration;
        }

    }
}
