/*
 * Holds one dialog entry as plain public fields: the speaking character's id, emotion, position
 * and text, a behavior, the same kind of details for a second character, a flag for showing the
 * background, and a quest id.
 */
using UnityEngine;

namespace MetaSheetDataTypes
{
    public class Dialogs
    {
        public string characterId;
        public string emotion;
        public string position;
        public string text;
        public string behavior;
        public string secondCharBehavior;
        public string secondChar;
        public string secondCharExpression;
        public bool showBackground;
        public string questId;
        public Dialogs () {}
        /// <summary>
        /// Copies each argument into the field of the same name, so callers must pass the ten
        /// values in exactly this order.
        /// </summary>
        public Dialogs (string characterId, string emotion, string position, string text, string behavior, string secondCharBehavior, string secondChar, string secondCharExpression, bool showBackground, string questId)
        {
            this.characterId = characterId;
            this.emotion = emotion;
            this.position = position;
            this.text = text;
            this.behavior = behavior;
            this.secondCharBehavior = secondCharBehavior;
            this.secondChar = secondChar;
            this.secondCharExpression = secondCharExpression;
            this.showBackground = showBackground;
            this.questId = questId;
        }
    }
}
