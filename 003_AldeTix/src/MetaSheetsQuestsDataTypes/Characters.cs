/*
 * Plain data row for a character sheet, holding an id plus animation, behaviour and rotation ids,
 * filled field by field after the empty constructor or all at once through the five-argument one.
 */
namespace MetaSheetsQuestsDataTypes
{
    public class Characters
    {
        public enum eNone { none };
        public eNone none;
        public string id;
        public string animationId;
        public string behaviourId;
        public string rotationId;

        public Characters()
        {

        }

        public Characters(eNone _none, string _id, string _animationId, string _behaviourId, string _rotationId)
        {
            none = _none;
            id = _id;
            animationId = _animationId;
            behaviourId = _behaviourId;
            rotationId = _rotationId;
        }

    }
}
