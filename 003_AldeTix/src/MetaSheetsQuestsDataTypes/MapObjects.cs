/*
 * Plain data row for map objects, holding object, animation and discovery-icon ids, set directly
 * after the empty constructor or together through the four-argument constructor.
 */
namespace MetaSheetsQuestsDataTypes
{
    public class MapObjects
    {
        public enum eNone { none };
        public eNone none;
        public string objectId;
        public string animationId;
        public string discoveryIconId;

        public MapObjects()
        {

        }

        public MapObjects(eNone _none, string _objectId, string _animationId, string _discoveryIconId)
        {
            none = _none;
            objectId = _objectId;
            animationId = _animationId;
            discoveryIconId = _discoveryIconId;
        }

    }
}
