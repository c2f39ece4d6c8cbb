/*
 * Holds the chapter 8 command script as a fixed table of Q_Chapter_8 rows and offers several ways
 * to read it. Init replaces the placeholder array with 325 rows built from string literals, and
 * every reader goes through whichever array is current, so Init must run before any row holds
 * data. Rows are reached by position through the int indexer, the none to none324 properties,
 * enumeration or ToArray; by lineId through the string indexer and ContainsKey; or at random
 * through Random. Every row gets the lineId "none", so lookup by id can only ever find the first
 * row.
 */
namespace MetaSheetsQuestsDataTypes {
    using System;
    using System.Collections;
    
    
    /// <summary>
    /// Implements the non-generic IEnumerable, so a foreach over a sheet yields each row as object,
    /// in array order, through the nested SheetEnumerator.
    /// </summary>
    public class SheetQ_Chapter_8 :IEnumerable {
        
        /// <summary>
        /// A fixed timestamp set when the sheet is constructed; nothing in this class reads it, and
        /// as a public field any holder can overwrite it.
        /// </summary>
        public System.DateTime updated = new System.DateTime(2019, 4, 17, 23, 3, 41);
        
        /// <summary>
        /// Nine column descriptors, each a type followed by a column name; every row built in Init
        /// passes exactly nine strings, one per descriptor. Being readonly stops the field from
        /// being pointed at another array, but callers can still write into its elements.
        /// </summary>
        public readonly string[]  labels = new string[] { 
                "string LineId", "string SequenceId", "string SubSequenceId", "string CommandId", "string Arg1", "string Arg2", "string Arg3", "string Arg4", "string Arg5"};
        
        /// <summary>
        /// Starts as 325 null slots, the same count Init later supplies, so Length reports 325 both
        /// before and after Init. Until Init runs, the int indexer and the none properties return
        /// null, and the string indexer and ContainsKey throw a NullReferenceException when they
        /// read lineId off the first null slot.
        /// </summary>
        private Q_Chapter_8[]  _rows = new Q_Chapter_8[325];
        
        /// <summary>
        /// Does no work; the rows stay null until Init is called separately.
        /// </summary>
        public SheetQ_Chapter_8() {

		}
        
        /// <summary>
        /// Builds the whole script and swaps it in with a single assignment, so a reader sees
        /// either the old array or the new one, never a mix. Calling it again creates fresh row
        /// objects, so rows fetched earlier stay tied to the old array. The rows form twelve
        /// blocks: the second column names a sequence on a block's first row (Ch8_Intro at 0,
        /// Ch8_MixDrink at 32, Ch8_Carpet at 69, Ch8_Walls at 108, Ch8_Plants at 133, Ch8_GetNote
        /// at 170, Ch8_Deliver at 186, Ch8_Ingredient at 208, Ch8_Souffles at 235, then blocks at
        /// 259, 276 and 294) and holds "-" on the rows after it.
        /// </summary>
        public void Init() {
            // The fourth column is a command name and the last five are its arguments. All are
            // strings, with unused slots set to string.Empty, so numbers and vectors stay as text,
            // for example "-23.5, 5, 5" or ".5". The blocks at 69, 108, 133 and 208 carry "Main"
            // in the third column and end in three branch rows that each run WaitForObjectShown
            // with choice "0", "1" or "2" and close with ResumeSubsequence "Main". Row 324, the
            // last, is StartSequence "Ch9_Intro".
            this._rows = new Q_Chapter_8[] {
                    new Q_Chapter_8("none", "Ch8_Intro", string.Empty, "CameraGoToPosition", "-7.5,7.0,9.4", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "4", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Protagonist", "-23.5, 5, 5", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Owner", "-3.3, 5.0, 4.9", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Handyman", "-3.3, 5.0, 5.8", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "DeliveryGuy", "-3.3, 5.0, 7", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Pierre", "-4.3, 5.0, 4.8", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Owner", "340", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Handyman", "280", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Pierre", "350", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "DeliveryGuy", "280", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_left", "DL_M_Laugh", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s01_d01"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Annoyed", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Listening", "Bruce", "Speaking", "ch08_s01_d02"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Idle", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Listening", "Bruce", "Speaking", "ch08_s01_d03"),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForTime", "1.5", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "StartChapter", "8", "The Drink-Off", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "Bruce", "Listening", "ch08_s01_d04"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Listening", "Bruce", "Speaking", "ch08_s01_d05"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterGoToPosition", "Pierre", "0, 5, 3.7", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToPosition", "-1.5, 5, 4.6", "6", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForCharacterReachedDestination", "Pierre", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Pierre", "330", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Bruce", "Speaking", "None", "None", "ch08_s01_d06"),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForTime", ".5", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToPosition", "-1.5, 5, 4.6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "13.3", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "Ch8_MixDrink", string.Empty, "CameraGoToPosition", "-1.5, 5, 4.6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Pierre", "0, 5, 3.7", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Pierre", "300", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Handyman", "-5, 5, 5", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterGoToPosition", "Handyman", "-1, 5, 3.7", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForCharacterReachedDestination", "Handyman", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Handyman", "30", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Pierre", "PS_M_CocktailMixing", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForTime", "5.5", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Pierre", "PS_M_Drinking", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Bruce_dialog_left", "DL_M_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Bruce", "Speaking", "None", "None", "ch08_s02_d01"),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Bruce", "Speaking", "None", "None", "ch08_s02_d02"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman", "PS_M_Drinking", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Bruce_dialog_left", "DL_M_Idle", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Bruce", "Listening", "Handyman", "Speaking", "ch08_s02_d03"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Bruce", "Listening", "Handyman", "Speaking", "ch08_s02_d04"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman", "PS_M_CocktailMixing", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForTime", "5.5", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Wink", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Bruce", "Listening", "Handyman", "Speaking", "ch08_s02_d05"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Pierre", "PS_M_Drinking", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Bruce_dialog_left", "DL_M_SpitTake", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Bruce", "Speaking", "Handyman", "Listening", "ch08_s02_d06"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_thumbsUp", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Bruce", "Listening", "Handyman", "Speaking", "ch08_s02_d07"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Disgusted", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Bruce", "Listening", "Handyman", "Speaking", "ch08_s02_d08"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Bruce_dialog_left", "DL_M_Annoyed", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Bruce", "Speaking", "Handyman", "Listening", "ch08_s02_d09"),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForTime", ".5", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToPosition", "-1.5, 5, 4.6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "13.3", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "Ch8_Carpet", "Main", "ResetObjectSetting", "LoungeBar_Floor_New", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToPosition", "2, 5, 5.5", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToZoom", "12", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetPosition", "Handyman", "-1, 5, 3.7", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetRotation", "Handyman", "330", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetPosition", "Pierre", "0, 5, 3.7", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetRotation", "Pierre", "300", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "LoungeBar_Floor", "LoungeBar_Floor_New", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "PauseSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_right", "DL_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Bruce", "Speaking", "ch08_s03_d01"),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Bruce", "Speaking", "ch08_s03_d02"),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Handyman_dialog_left", "DL_M_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "Handyman", "Speaking", "Bruce", "Listening", "ch08_s03_d03"),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Idle", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "Handyman", "Listening", "Bruce", "Speaking", "ch08_s03_d04"),
                    new Q_Chapter_8("none", "-", "-", "CharacterGoToPosition", "Pierre", "-6, 5, 4.5", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Handyman_dialog_left", "DL_M_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s03_d05"),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Handyman_dialog_left", "DL_M_Idle", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s03_d06"),
                    new Q_Chapter_8("none", "-", "-", "WaitForTime", ".5", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToPosition", "2, 5, 5.5", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "13.3", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ForceFinishCurrentSequence", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "DecisionA", "WaitForObjectShown", "LoungeBar_Floor_New", "0", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_right", "DL_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Bruce", "Speaking", "ch08_s03_d07"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "DecisionB", "WaitForObjectShown", "LoungeBar_Floor_New", "1", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_right", "DL_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Bruce", "Speaking", "ch08_s03_d08"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "DecisionC", "WaitForObjectShown", "LoungeBar_Floor_New", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_right", "DL_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Bruce", "Speaking", "ch08_s03_d09"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "Ch8_Walls", "Main", "ResetObjectSetting", "LoungeBar_Walls_New", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToPosition", "2, 5, 5.5", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToZoom", "13", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetPosition", "Handyman", "-1, 5, 3.7", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetRotation", "Handyman", "330", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "LoungeBar_Walls", "LoungeBar_Walls_New", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "PauseSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "WaitForTime", ".5", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToPosition", "2, 5, 5.5", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToZoom", "13.3", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ForceFinishCurrentSequence", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "DecisionA", "WaitForObjectShown", "LoungeBar_Walls_New", "0", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Handyman_dialog_right", "DL_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Handyman", "Speaking", "ch08_s04_d01"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "DecisionB", "WaitForObjectShown", "LoungeBar_Walls_New", "1", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Handyman_dialog_right", "DL_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Handyman", "Speaking", "ch08_s04_d02"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "DecisionC", "WaitForObjectShown", "LoungeBar_Walls_New", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Handyman_dialog_right", "DL_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Handyman", "Speaking", "ch08_s04_d03"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "Ch8_Plants", "Main", "ResetObjectSetting", "LoungeBar_Plants_New", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToPosition", "-0.8, 5, 8", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToZoom", "9", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetPosition", "Handyman", "-1, 5, 3.7", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetRotation", "Handyman", "300", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetPosition", "Cat", "-4.5, 5, 4", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "LoungeBar_Plants", "LoungeBar_Plants_New", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "PauseSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Handyman_dialog_right", "DL_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterGoToPosition", "Cat", "-2.2, 5, 4", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetRotation", "Cat", "245", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Handyman", "Speaking", "ch08_s05_d01"),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToPosition", "-0.8, 5, 8", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Surprised", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Handyman", "Speaking", "ch08_s05_d02"),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Handyman", "Speaking", "ch08_s05_d03"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Idle", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Handyman", "Speaking", "ch08_s05_d04"),
                    new Q_Chapter_8("none", "-", "-", "WaitForTime", ".5", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToPosition", "-0.8, 5, 8", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToZoom", "13.3", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ForceFinishCurrentSequence", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "DecisionA", "WaitForObjectShown", "LoungeBar_Plants_New", "0", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Handyman_dialog_right", "DL_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Handyman", "Speaking", "ch08_s05_d05"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "DecisionB", "WaitForObjectShown", "LoungeBar_Plants_New", "1", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Handyman_dialog_right", "DL_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Handyman", "Speaking", "ch08_s05_d06"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "DecisionC", "WaitForObjectShown", "LoungeBar_Plants_New", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Handyman_dialog_right", "DL_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "None", "None", "Handyman", "Speaking", "ch08_s05_d07"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "Ch8_GetNote", string.Empty, "CameraGoToPosition", "-1.5, 5, 4.6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Handyman", "-1, 5, 3.7", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Handyman", "300", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Cat", "-2.2, 5, 4", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Cat", "90", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDiscoveryAndWaitForIt", "Quest_HoneyLavenderRecipe", "[so_title_001]Discovery", "ch08_s05_d08", string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_left", "DL_M_Surprised", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s06_d01"),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s06_d02"),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s06_d03"),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForTime", ".5", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToPosition", "-1.5, 5, 4.6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "13.3", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "Ch8_Deliver", string.Empty, "CameraGoToPosition", "-23, 5, 6.6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "4", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Protagonist", "-23.5, 5, 5", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Protagonist", "330", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Cat", "-18.2, 5, 6.6", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterGoToPosition", "Cat", "-22, 5, 6.5", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Cat", "270", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForTime", "1.0", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "::NAME::!", string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowSpeechBubbleAndWaitForIt", "Protagonist", "3", "ch08_s07_d01", string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowSpeechBubbleAndWaitForIt", "Cat", "3", "ch08_s07_d02", string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch08_s07_d03"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_LookCenterFromLeft", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch08_s07_d04"),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch08_s07_d05"),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch08_s07_d06"),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForTime", ".5", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToPosition", "-23, 5, 6.6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "13.3", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "Ch8_Ingredient", "Main", "ResetObjectSetting", "Decisions_SecretIngredient", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToPosition", "-23, 5, 6.6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetPosition", "Protagonist", "-23.5, 5, 5", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetRotation", "Protagonist", "330", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToZoom", "4", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ActivateObjectSettingMenuAndWaitForIt", "Decisions_SecretIngredient", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "PauseSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch08_s08_d04"),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetRotation", "Protagonist", "330", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToPosition", "-23, 5, 6.6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CameraGoToZoom", "13", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ForceFinishCurrentSequence", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "Decision A", "WaitForObjectShown", "Decisions_SecretIngredient", "1", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch08_s08_d01"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "Decision B", "WaitForObjectShown", "Decisions_SecretIngredient", "0", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch08_s08_d02"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "Decision C", "WaitForObjectShown", "Decisions_SecretIngredient", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch08_s08_d03"),
                    new Q_Chapter_8("none", "-", "-", "ResumeSubsequence", "Main", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "Ch8_Souffles", string.Empty, "CameraGoToPosition", "-23, 5, 6.6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "4", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Protagonist", "-23.5, 5, 5", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Protagonist", "330", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Handyman", "-18.2, 5, 6.6", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterGoToPosition", "Handyman", "-22, 5, 6.5", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Handyman", "270", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_LookCenterFromRight", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "None", "None", "Handyman", "Speaking", "ch08_s09_d01"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Idle", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Annoyed01", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Protagonist", "Speaking", "Handyman", "Listening", "ch08_s09_d02"),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Protagonist", "Speaking", "Handyman", "Listening", "ch08_s09_d03"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Idle", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Protagonist", "Speaking", "Handyman", "Listening", "ch08_s09_d04"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterGoToPosition", "Protagonist", "-15, 5, 6", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForCharacterReachedDestination", "Protagonist", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForTime", ".5", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToPosition", "-23, 5, 6.6", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "13.3", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterStartBehaviour", "Protagonist", "Idle", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterStartBehaviour", "Cat", "GoAroundRoom", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "Ch8_HelpWes", string.Empty, "CameraGoToPosition", "-22.5, 5, 7.3", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "4", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Handyman", "-22, 5, 7.0", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Handyman", "330", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_left", "DL_M_LookCenterFromLeft", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_left", "DL_M_Idle", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s10_d01"),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s10_d02"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_left", "DL_M_Puzzled", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s10_d03"),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s10_d04"),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s10_d05"),
                    new Q_Chapter_8("none", "-", "-", "StartSequencesIfQuestsFinished", "ch_08_q_10", "Ch8_Accident", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToPosition", "-22.5, 5, 7.3", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "13", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "Ch8_FinishSouffles", string.Empty, "CameraGoToPosition", "-21.5, 5, 7.3", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "4", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Handyman", "-22, 5, 7.0", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Handyman", "330", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman", "DL_M_Idle", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s11_d01"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterGoToActionSlot", "Handyman", "as_kitchen_stove", "FALSE", string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForCharacterReachedDestination", "Handyman", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Handyman", "180", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "PlayMapObjectAnimation", "Kitchen_CookingStation", "itemOUToven01A_CookingStation", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman", "PS_M_TakeSouffleOut", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForTime", "8", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowMapObject", "p_SouffleOnBakingSheet", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_left", "DL_M_Happy", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Handyman", "Speaking", "None", "None", "ch08_s11_d02"),
                    new Q_Chapter_8("none", "-", "-", "StartSequencesIfQuestsFinished", "ch_08_q_09", "Ch8_Accident", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "Ch8_Accident", string.Empty, "CameraGoToPosition", "-21, 5, 7.4", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "EnableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CameraGoToZoom", "4", "2", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetInActionSlot", "Handyman", "as_kitchen_stove", "FALSE", string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Handyman", "330", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetPosition", "Protagonist", "-18, 5, 6", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterGoToActionSlot", "Protagonist", "as_kitchen_island_south", "FALSE", string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForCharacterReachedDestination", "Protagonist", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Protagonist", "90", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Handyman", "250", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Angry", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Surprised", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Protagonist", "Speaking", "Handyman", "Listening", "ch08_s11_d03"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Angry", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowDialog", "Protagonist", "Speaking", "Handyman", "Listening", "ch08_s11_d04"),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetInActionSlot", "Protagonist", "as_kitchen_island_south", "TRUE", string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetInActionSlot", "Handyman", "as_kitchen_stove", "TRUE", string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowMapObject", "Kitchen_Ceiling", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "HideMapObject", "p_SouffleOnBakingSheet", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowMapObject", "CINE_8A_SimoneHastilyGrabsToolboxSpillsSouffl", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Protagonist", "CINE_8A_SimoneHastilyGrabsToolboxSpillsSouffleA_Simone", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetAnimation", "Handyman", "CINE_8A_SimoneHastilyGrabsToolboxSpillsSouffleB_Wes", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "WaitForTime", "3.23", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "ShowMapObject", "p_SouffleOnFloor", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "HideMapObject", "CINE_8A_SimoneHastilyGrabsToolboxSpillsSouffl", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "HideMapObject", "Kitchen_Ceiling", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "CharacterSetRotation", "Protagonist", "90", string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", string.Empty, "DisableCinematicMode", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "WaitUntilChapterRewardCollected", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "WaitForTime", "2", string.Empty, string.Empty, string.Empty, string.Empty),
                    new Q_Chapter_8("none", "-", "-", "StartSequence", "Ch9_Intro", string.Empty, string.Empty, string.Empty, string.Empty)};
        }
        
        /// <summary>
        /// Creates a new SheetEnumerator on every call, so separate foreach loops keep separate
        /// positions. The enumerator holds the sheet rather than the array, so an Init during a
        /// loop moves that loop onto the new rows from its next step.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return new SheetEnumerator(this);
        }
        
        /// <summary>
        /// Counts array slots, not filled rows: the value is 325 before Init, when every slot is
        /// null, and 325 after it.
        /// </summary>
        public int Length {
            get {
                return this._rows.Length;
            }
        }
        
        /// <summary>
        /// Valid indexes run from 0 to 324; any other value throws IndexOutOfRangeException from
        /// the array. It returns the same object as the matching fixed property, so this[69] and
        /// none69 are the same row.
        /// </summary>
        public Q_Chapter_8 this[int index] {
            get {
                return this._rows[index];
            }
        }
        
        /// <summary>
        /// Scans linearly from row 0 and returns the first row whose lineId equals id, or null if
        /// no row matches. Init gives every row the lineId "none", so this["none"] returns row 0
        /// after a single comparison, while any other id checks all 325 rows and then returns null.
        /// </summary>
        public Q_Chapter_8 this[string id] {
            get {
                for (int i = 0; (i < this._rows.Length); i = (i + 1)) {
                    if ((this._rows[i].lineId == id)) {
                        return this._rows[i];
                    }
                }
                // Reached only when the scan finds no match, so callers have to handle a null
                // result.
                return null;
            }
        }
        
        /// <summary>
        /// Runs the same scan as the string indexer but reports only whether a match exists, so
        /// ContainsKey(k) is true exactly when this[k] is not null. After Init the only key it
        /// finds is "none".
        /// </summary>
        public bool ContainsKey(string key) {
            for (int i = 0; (i < this._rows.Length); i = (i + 1)) {
                if ((this._rows[i].lineId == key)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Returns the live array itself rather than a copy. Writing an element through it changes
        /// what the indexers, the fixed properties and enumeration return, until the next Init
        /// replaces the array.
        /// </summary>
        public Q_Chapter_8[] ToArray() {
            return this._rows;
        }
        
        /// <summary>
        /// UnityEngine.Random.Range with int arguments excludes its upper bound, so the index falls
        /// between 0 and Length - 1, which is 0 to 324. Each row therefore has an equal chance.
        /// Before Init the result is null.
        /// </summary>
        public Q_Chapter_8 Random() {
            return this._rows[UnityEngine.Random.Range(0, this._rows.Length)];
        }
        
        /// <summary>
        /// After Init this is the CameraGoToPosition row with "-7.5,7.0,9.4" and "2" that opens
        /// Ch8_Intro. It is also the row that the string indexer returns for "none".
        /// </summary>
        public Q_Chapter_8 none {
            get {
                return this._rows[0];
            }
        }
        
        /// <summary>
        /// Row 1 is EnableCinematicMode with no arguments. Each of the twelve blocks has such a row
        /// within its first six rows, and each block later closes with a DisableCinematicMode.
        /// </summary>
        public Q_Chapter_8 none01 {
            get {
                return this._rows[1];
            }
        }
        
        /// <summary>
        /// Row 2 is CameraGoToZoom "4" with "2". Opening zooms like this are undone near the end of
        /// a block, most often by a CameraGoToZoom "13.3".
        /// </summary>
        public Q_Chapter_8 none02 {
            get {
                return this._rows[2];
            }
        }
        
        /// <summary>
        /// Row 3 places Protagonist at "-23.5, 5, 5", the same position that rows 189, 210 and 238
        /// set again.
        /// </summary>
        public Q_Chapter_8 none03 {
            get {
                return this._rows[3];
            }
        }
        
        public Q_Chapter_8 none04 {
            get {
                return this._rows[4];
            }
        }
        
        /// <summary>
        /// Row 5 is the third of five consecutive CharacterSetPosition rows (3 to 7). Rows 4 to 6
        /// share x "-3.3" and y "5.0" and differ only in the last value: 4.9, 5.8 and 7.
        /// </summary>
        public Q_Chapter_8 none05 {
            get {
                return this._rows[5];
            }
        }
        
        public Q_Chapter_8 none06 {
            get {
                return this._rows[6];
            }
        }
        
        public Q_Chapter_8 none07 {
            get {
                return this._rows[7];
            }
        }
        
        /// <summary>
        /// Row 8 is the first CharacterSetRotation and turns Owner to "340". Each rotation is a
        /// single angle stored as text.
        /// </summary>
        public Q_Chapter_8 none08 {
            get {
                return this._rows[8];
            }
        }
        
        /// <summary>
        /// Row 9 turns Handyman to "280", the same angle that row 11 gives DeliveryGuy.
        /// </summary>
        public Q_Chapter_8 none09 {
            get {
                return this._rows[9];
            }
        }
        
        public Q_Chapter_8 none10 {
            get {
                return this._rows[10];
            }
        }
        
        public Q_Chapter_8 none11 {
            get {
                return this._rows[11];
            }
        }
        
        /// <summary>
        /// Row 12 sets "DL_M_Laugh" on a "_dialog_left" variant of Handyman, immediately before the
        /// first dialog row.
        /// </summary>
        public Q_Chapter_8 none12 {
            get {
                return this._rows[12];
            }
        }
        
        /// <summary>
        /// Row 13 is the chapter's first ShowDialog. Its five arguments are two name and state
        /// pairs ("Handyman", "Speaking" and "None", "None") followed by the dialog key
        /// ch08_s01_d01.
        /// </summary>
        public Q_Chapter_8 none13 {
            get {
                return this._rows[13];
            }
        }
        
        /// <summary>
        /// Row 14 sets "DL_M_Annoyed" on a "_dialog_right" variant. Throughout the table,
        /// CharacterSetAnimation rows usually come right before the ShowDialog they go with.
        /// </summary>
        public Q_Chapter_8 none14 {
            get {
                return this._rows[14];
            }
        }
        
        public Q_Chapter_8 none15 {
            get {
                return this._rows[15];
            }
        }
        
        public Q_Chapter_8 none16 {
            get {
                return this._rows[16];
            }
        }
        
        public Q_Chapter_8 none17 {
            get {
                return this._rows[17];
            }
        }
        
        /// <summary>
        /// Row 18 is WaitForTime "1.5". Its duration is text like every other argument, and row 19
        /// follows straight after it.
        /// </summary>
        public Q_Chapter_8 none18 {
            get {
                return this._rows[18];
            }
        }
        
        /// <summary>
        /// Row 19 is StartChapter with "8" and a title string, placed after three dialogs rather
        /// than at the top of the block.
        /// </summary>
        public Q_Chapter_8 none19 {
            get {
                return this._rows[19];
            }
        }
        
        /// <summary>
        /// Row 20 is the first dialog after StartChapter, with key ch08_s01_d04, so the s01 keys
        /// run across that row.
        /// </summary>
        public Q_Chapter_8 none20 {
            get {
                return this._rows[20];
            }
        }
        
        public Q_Chapter_8 none21 {
            get {
                return this._rows[21];
            }
        }
        
        public Q_Chapter_8 none22 {
            get {
                return this._rows[22];
            }
        }
        
        /// <summary>
        /// Row 23 sends a character toward "0, 5, 3.7". Row 24 moves the camera, and then row 25
        /// waits for that same character to arrive before row 26 turns it to "330".
        /// </summary>
        public Q_Chapter_8 none23 {
            get {
                return this._rows[23];
            }
        }
        
        /// <summary>
        /// Row 24 is a CameraGoToPosition whose second argument is "6". Every other
        /// CameraGoToPosition in the table uses "2".
        /// </summary>
        public Q_Chapter_8 none24 {
            get {
                return this._rows[24];
            }
        }
        
        public Q_Chapter_8 none25 {
            get {
                return this._rows[25];
            }
        }
        
        public Q_Chapter_8 none26 {
            get {
                return this._rows[26];
            }
        }
        
        /// <summary>
        /// Row 27 is ShowDialog ch08_s01_d06, whose second name and state pair is "None", "None".
        /// </summary>
        public Q_Chapter_8 none27 {
            get {
                return this._rows[27];
            }
        }
        
        /// <summary>
        /// Row 28, WaitForTime ".5", starts the closing pattern used across the table: wait, camera
        /// back to a position, zoom out, then DisableCinematicMode (rows 28 to 31).
        /// </summary>
        public Q_Chapter_8 none28 {
            get {
                return this._rows[28];
            }
        }
        
        public Q_Chapter_8 none29 {
            get {
                return this._rows[29];
            }
        }
        
        public Q_Chapter_8 none30 {
            get {
                return this._rows[30];
            }
        }
        
        /// <summary>
        /// Row 31 is DisableCinematicMode, the last row of Ch8_Intro; row 32 opens the next block.
        /// </summary>
        public Q_Chapter_8 none31 {
            get {
                return this._rows[31];
            }
        }
        
        /// <summary>
        /// Row 32 opens Ch8_MixDrink with a CameraGoToPosition to "-1.5, 5, 4.6", the point the
        /// Ch8_Intro block ended on.
        /// </summary>
        public Q_Chapter_8 none32 {
            get {
                return this._rows[32];
            }
        }
        
        public Q_Chapter_8 none33 {
            get {
                return this._rows[33];
            }
        }
        
        public Q_Chapter_8 none34 {
            get {
                return this._rows[34];
            }
        }
        
        public Q_Chapter_8 none35 {
            get {
                return this._rows[35];
            }
        }
        
        public Q_Chapter_8 none36 {
            get {
                return this._rows[36];
            }
        }
        
        /// <summary>
        /// Row 37 places Handyman at "-5, 5, 5". Row 38 then sends it to "-1, 5, 3.7", and row 39
        /// waits for it to arrive.
        /// </summary>
        public Q_Chapter_8 none37 {
            get {
                return this._rows[37];
            }
        }
        
        /// <summary>
        /// Row 38 is a CharacterGoToPosition whose destination "-1, 5, 3.7" is the same point that
        /// rows 73, 112, 137 and 173 set directly with CharacterSetPosition.
        /// </summary>
        public Q_Chapter_8 none38 {
            get {
                return this._rows[38];
            }
        }
        
        public Q_Chapter_8 none39 {
            get {
                return this._rows[39];
            }
        }
        
        public Q_Chapter_8 none40 {
            get {
                return this._rows[40];
            }
        }
        
        /// <summary>
        /// Row 41 sets "PS_M_CocktailMixing" and is followed by WaitForTime "5.5" at row 42. The
        /// same pair appears again at rows 52 and 53.
        /// </summary>
        public Q_Chapter_8 none41 {
            get {
                return this._rows[41];
            }
        }
        
        public Q_Chapter_8 none42 {
            get {
                return this._rows[42];
            }
        }
        
        public Q_Chapter_8 none43 {
            get {
                return this._rows[43];
            }
        }
        
        public Q_Chapter_8 none44 {
            get {
                return this._rows[44];
            }
        }
        
        public Q_Chapter_8 none45 {
            get {
                return this._rows[45];
            }
        }
        
        public Q_Chapter_8 none46 {
            get {
                return this._rows[46];
            }
        }
        
        /// <summary>
        /// Row 47 sets "PS_M_Drinking" on plain "Handyman" without a "_dialog" suffix, unlike the
        /// dialog variants used around it.
        /// </summary>
        public Q_Chapter_8 none47 {
            get {
                return this._rows[47];
            }
        }
        
        public Q_Chapter_8 none48 {
            get {
                return this._rows[48];
            }
        }
        
        public Q_Chapter_8 none49 {
            get {
                return this._rows[49];
            }
        }
        
        public Q_Chapter_8 none50 {
            get {
                return this._rows[50];
            }
        }
        
        public Q_Chapter_8 none51 {
            get {
                return this._rows[51];
            }
        }
        
        public Q_Chapter_8 none52 {
            get {
                return this._rows[52];
            }
        }
        
        public Q_Chapter_8 none53 {
            get {
                return this._rows[53];
            }
        }
        
        public Q_Chapter_8 none54 {
            get {
                return this._rows[54];
            }
        }
        
        public Q_Chapter_8 none55 {
            get {
                return this._rows[55];
            }
        }
        
        public Q_Chapter_8 none56 {
            get {
                return this._rows[56];
            }
        }
        
        /// <summary>
        /// Row 57 sets "DL_M_SpitTake" right before dialog ch08_s02_d06 at row 58.
        /// </summary>
        public Q_Chapter_8 none57 {
            get {
                return this._rows[57];
            }
        }
        
        public Q_Chapter_8 none58 {
            get {
                return this._rows[58];
            }
        }
        
        public Q_Chapter_8 none59 {
            get {
                return this._rows[59];
            }
        }
        
        public Q_Chapter_8 none60 {
            get {
                return this._rows[60];
            }
        }
        
        public Q_Chapter_8 none61 {
            get {
                return this._rows[61];
            }
        }
        
        public Q_Chapter_8 none62 {
            get {
                return this._rows[62];
            }
        }
        
        public Q_Chapter_8 none63 {
            get {
                return this._rows[63];
            }
        }
        
        /// <summary>
        /// Row 64 is ShowDialog ch08_s02_d09, the last dialog of Ch8_MixDrink; rows 65 to 68 close
        /// the block.
        /// </summary>
        public Q_Chapter_8 none64 {
            get {
                return this._rows[64];
            }
        }
        
        public Q_Chapter_8 none65 {
            get {
                return this._rows[65];
            }
        }
        
        public Q_Chapter_8 none66 {
            get {
                return this._rows[66];
            }
        }
        
        public Q_Chapter_8 none67 {
            get {
                return this._rows[67];
            }
        }
        
        /// <summary>
        /// Row 68 is DisableCinematicMode and closes Ch8_MixDrink.
        /// </summary>
        public Q_Chapter_8 none68 {
            get {
                return this._rows[68];
            }
        }
        
        /// <summary>
        /// Row 69 opens Ch8_Carpet with ResetObjectSetting on "LoungeBar_Floor_New". It is the
        /// first row whose third column is "Main", and the rows after it mostly carry "-" there.
        /// </summary>
        public Q_Chapter_8 none69 {
            get {
                return this._rows[69];
            }
        }
        
        public Q_Chapter_8 none70 {
            get {
                return this._rows[70];
            }
        }
        
        public Q_Chapter_8 none71 {
            get {
                return this._rows[71];
            }
        }
        
        public Q_Chapter_8 none72 {
            get {
                return this._rows[72];
            }
        }
        
        public Q_Chapter_8 none73 {
            get {
                return this._rows[73];
            }
        }
        
        public Q_Chapter_8 none74 {
            get {
                return this._rows[74];
            }
        }
        
        public Q_Chapter_8 none75 {
            get {
                return this._rows[75];
            }
        }
        
        public Q_Chapter_8 none76 {
            get {
                return this._rows[76];
            }
        }
        
        /// <summary>
        /// Row 77 is ActivateObjectReplacingMenuAndWaitForIt with the two object names
        /// "LoungeBar_Floor" and "LoungeBar_Floor_New". Row 78 follows with PauseSubsequence
        /// "Main".
        /// </summary>
        public Q_Chapter_8 none77 {
            get {
                return this._rows[77];
            }
        }
        
        /// <summary>
        /// Row 78, PauseSubsequence "Main", is matched later by the ResumeSubsequence "Main" rows
        /// 99, 103 and 107 that end each branch.
        /// </summary>
        public Q_Chapter_8 none78 {
            get {
                return this._rows[78];
            }
        }
        
        public Q_Chapter_8 none79 {
            get {
                return this._rows[79];
            }
        }
        
        /// <summary>
        /// Row 80 is a ShowDialog whose first pair is "None", "None" and whose second pair carries
        /// the speaker. Row 81 repeats that shape with the next key.
        /// </summary>
        public Q_Chapter_8 none80 {
            get {
                return this._rows[80];
            }
        }
        
        public Q_Chapter_8 none81 {
            get {
                return this._rows[81];
            }
        }
        
        public Q_Chapter_8 none82 {
            get {
                return this._rows[82];
            }
        }
        
        public Q_Chapter_8 none83 {
            get {
                return this._rows[83];
            }
        }
        
        public Q_Chapter_8 none84 {
            get {
                return this._rows[84];
            }
        }
        
        public Q_Chapter_8 none85 {
            get {
                return this._rows[85];
            }
        }
        
        /// <summary>
        /// Row 86 sends a character to "-6, 5, 4.5". The next row is an animation, not a
        /// WaitForCharacterReachedDestination.
        /// </summary>
        public Q_Chapter_8 none86 {
            get {
                return this._rows[86];
            }
        }
        
        public Q_Chapter_8 none87 {
            get {
                return this._rows[87];
            }
        }
        
        public Q_Chapter_8 none88 {
            get {
                return this._rows[88];
            }
        }
        
        public Q_Chapter_8 none89 {
            get {
                return this._rows[89];
            }
        }
        
        public Q_Chapter_8 none90 {
            get {
                return this._rows[90];
            }
        }
        
        /// <summary>
        /// Row 91, WaitForTime ".5", begins the camera reset for Ch8_Carpet, ahead of the
        /// ForceFinishCurrentSequence at row 95.
        /// </summary>
        public Q_Chapter_8 none91 {
            get {
                return this._rows[91];
            }
        }
        
        public Q_Chapter_8 none92 {
            get {
                return this._rows[92];
            }
        }
        
        public Q_Chapter_8 none93 {
            get {
                return this._rows[93];
            }
        }
        
        public Q_Chapter_8 none94 {
            get {
                return this._rows[94];
            }
        }
        
        /// <summary>
        /// Row 95 is ForceFinishCurrentSequence with no arguments; the three branch blocks, rows 96
        /// to 107, follow it.
        /// </summary>
        public Q_Chapter_8 none95 {
            get {
                return this._rows[95];
            }
        }
        
        /// <summary>
        /// Row 96 begins subsequence "DecisionA", waiting on "LoungeBar_Floor_New" with "0". Each
        /// branch is four rows: the wait, an animation, a dialog and a resume.
        /// </summary>
        public Q_Chapter_8 none96 {
            get {
                return this._rows[96];
            }
        }
        
        public Q_Chapter_8 none97 {
            get {
                return this._rows[97];
            }
        }
        
        public Q_Chapter_8 none98 {
            get {
                return this._rows[98];
            }
        }
        
        /// <summary>
        /// Row 99 is ResumeSubsequence "Main", the fourth and last row of the DecisionA branch.
        /// </summary>
        public Q_Chapter_8 none99 {
            get {
                return this._rows[99];
            }
        }
        
        /// <summary>
        /// Row 100 begins "DecisionB", the same wait on "LoungeBar_Floor_New" but with "1".
        /// </summary>
        public Q_Chapter_8 none100 {
            get {
                return this._rows[100];
            }
        }
        
        public Q_Chapter_8 none101 {
            get {
                return this._rows[101];
            }
        }
        
        public Q_Chapter_8 none102 {
            get {
                return this._rows[102];
            }
        }
        
        public Q_Chapter_8 none103 {
            get {
                return this._rows[103];
            }
        }
        
        /// <summary>
        /// Row 104 begins "DecisionC" with "2", and its dialog at row 106 uses key ch08_s03_d09.
        /// </summary>
        public Q_Chapter_8 none104 {
            get {
                return this._rows[104];
            }
        }
        
        public Q_Chapter_8 none105 {
            get {
                return this._rows[105];
            }
        }
        
        public Q_Chapter_8 none106 {
            get {
                return this._rows[106];
            }
        }
        
        /// <summary>
        /// Row 107 is the ResumeSubsequence that ends the DecisionC branch and the Ch8_Carpet
        /// block.
        /// </summary>
        public Q_Chapter_8 none107 {
            get {
                return this._rows[107];
            }
        }
        
        /// <summary>
        /// Row 108 opens Ch8_Walls with ResetObjectSetting on "LoungeBar_Walls_New" and "Main" in
        /// the third column, following the same layout as Ch8_Carpet.
        /// </summary>
        public Q_Chapter_8 none108 {
            get {
                return this._rows[108];
            }
        }
        
        public Q_Chapter_8 none109 {
            get {
                return this._rows[109];
            }
        }
        
        /// <summary>
        /// Row 110 is EnableCinematicMode, and row 111 then zooms to "13", not the "13.3" the block
        /// later zooms back to.
        /// </summary>
        public Q_Chapter_8 none110 {
            get {
                return this._rows[110];
            }
        }
        
        public Q_Chapter_8 none111 {
            get {
                return this._rows[111];
            }
        }
        
        public Q_Chapter_8 none112 {
            get {
                return this._rows[112];
            }
        }
        
        public Q_Chapter_8 none113 {
            get {
                return this._rows[113];
            }
        }
        
        /// <summary>
        /// Row 114 is ActivateObjectReplacingMenuAndWaitForIt with "LoungeBar_Walls" and
        /// "LoungeBar_Walls_New".
        /// </summary>
        public Q_Chapter_8 none114 {
            get {
                return this._rows[114];
            }
        }
        
        /// <summary>
        /// Row 115 is PauseSubsequence "Main". In this block no dialog rows come between it and the
        /// closing wait at row 116.
        /// </summary>
        public Q_Chapter_8 none115 {
            get {
                return this._rows[115];
            }
        }
        
        public Q_Chapter_8 none116 {
            get {
                return this._rows[116];
            }
        }
        
        public Q_Chapter_8 none117 {
            get {
                return this._rows[117];
            }
        }
        
        public Q_Chapter_8 none118 {
            get {
                return this._rows[118];
            }
        }
        
        public Q_Chapter_8 none119 {
            get {
                return this._rows[119];
            }
        }
        
        /// <summary>
        /// Row 120 is ForceFinishCurrentSequence for Ch8_Walls; the branches start at rows 121, 125
        /// and 129.
        /// </summary>
        public Q_Chapter_8 none120 {
            get {
                return this._rows[120];
            }
        }
        
        /// <summary>
        /// Row 121 is "DecisionA" for the walls, waiting on "LoungeBar_Walls_New" with "0". The
        /// branches at rows 125 and 129 use "1" and "2", and each is closed by a ResumeSubsequence.
        /// </summary>
        public Q_Chapter_8 none121 {
            get {
                return this._rows[121];
            }
        }
        
        public Q_Chapter_8 none122 {
            get {
                return this._rows[122];
            }
        }
        
        public Q_Chapter_8 none123 {
            get {
                return this._rows[123];
            }
        }
        
        public Q_Chapter_8 none124 {
            get {
                return this._rows[124];
            }
        }
        
        public Q_Chapter_8 none125 {
            get {
                return this._rows[125];
            }
        }
        
        public Q_Chapter_8 none126 {
            get {
                return this._rows[126];
            }
        }
        
        public Q_Chapter_8 none127 {
            get {
                return this._rows[127];
            }
        }
        
        public Q_Chapter_8 none128 {
            get {
                return this._rows[128];
            }
        }
        
        public Q_Chapter_8 none129 {
            get {
                return this._rows[129];
            }
        }
        
        public Q_Chapter_8 none130 {
            get {
                return this._rows[130];
            }
        }
        
        public Q_Chapter_8 none131 {
            get {
                return this._rows[131];
            }
        }
        
        /// <summary>
        /// Row 132 is the last ResumeSubsequence of Ch8_Walls.
        /// </summary>
        public Q_Chapter_8 none132 {
            get {
                return this._rows[132];
            }
        }
        
        /// <summary>
        /// Row 133 opens Ch8_Plants with ResetObjectSetting on "LoungeBar_Plants_New" and the
        /// camera at "-0.8, 5, 8" on row 134.
        /// </summary>
        public Q_Chapter_8 none133 {
            get {
                return this._rows[133];
            }
        }
        
        public Q_Chapter_8 none134 {
            get {
                return this._rows[134];
            }
        }
        
        public Q_Chapter_8 none135 {
            get {
                return this._rows[135];
            }
        }
        
        public Q_Chapter_8 none136 {
            get {
                return this._rows[136];
            }
        }
        
        /// <summary>
        /// Row 137 places Handyman at "-1, 5, 3.7", and row 138 turns it to "300".
        /// </summary>
        public Q_Chapter_8 none137 {
            get {
                return this._rows[137];
            }
        }
        
        public Q_Chapter_8 none138 {
            get {
                return this._rows[138];
            }
        }
        
        /// <summary>
        /// Row 139 places "Cat" at "-4.5, 5, 4", the first row that positions that character.
        /// </summary>
        public Q_Chapter_8 none139 {
            get {
                return this._rows[139];
            }
        }
        
        /// <summary>
        /// Row 140 is ActivateObjectReplacingMenuAndWaitForIt with "LoungeBar_Plants" and
        /// "LoungeBar_Plants_New"; PauseSubsequence follows at row 141.
        /// </summary>
        public Q_Chapter_8 none140 {
            get {
                return this._rows[140];
            }
        }
        
        public Q_Chapter_8 none141 {
            get {
                return this._rows[141];
            }
        }
        
        public Q_Chapter_8 none142 {
            get {
                return this._rows[142];
            }
        }
        
        /// <summary>
        /// Row 143 moves Cat to "-2.2, 5, 4", and row 144 sets its rotation to "245" directly
        /// after, with no wait row in between.
        /// </summary>
        public Q_Chapter_8 none143 {
            get {
                return this._rows[143];
            }
        }
        
        public Q_Chapter_8 none144 {
            get {
                return this._rows[144];
            }
        }
        
        public Q_Chapter_8 none145 {
            get {
                return this._rows[145];
            }
        }
        
        public Q_Chapter_8 none146 {
            get {
                return this._rows[146];
            }
        }
        
        /// <summary>
        /// Row 147 repeats CameraGoToPosition "-0.8, 5, 8" in the middle of the dialogs; row 154
        /// uses the same point again while closing.
        /// </summary>
        public Q_Chapter_8 none147 {
            get {
                return this._rows[147];
            }
        }
        
        public Q_Chapter_8 none148 {
            get {
                return this._rows[148];
            }
        }
        
        public Q_Chapter_8 none149 {
            get {
                return this._rows[149];
            }
        }
        
        public Q_Chapter_8 none150 {
            get {
                return this._rows[150];
            }
        }
        
        public Q_Chapter_8 none151 {
            get {
                return this._rows[151];
            }
        }
        
        public Q_Chapter_8 none152 {
            get {
                return this._rows[152];
            }
        }
        
        public Q_Chapter_8 none153 {
            get {
                return this._rows[153];
            }
        }
        
        public Q_Chapter_8 none154 {
            get {
                return this._rows[154];
            }
        }
        
        public Q_Chapter_8 none155 {
            get {
                return this._rows[155];
            }
        }
        
        public Q_Chapter_8 none156 {
            get {
                return this._rows[156];
            }
        }
        
        /// <summary>
        /// Row 157 is ForceFinishCurrentSequence for Ch8_Plants; the branches begin at rows 158,
        /// 162 and 166 with choices "0", "1" and "2".
        /// </summary>
        public Q_Chapter_8 none157 {
            get {
                return this._rows[157];
            }
        }
        
        public Q_Chapter_8 none158 {
            get {
                return this._rows[158];
            }
        }
        
        public Q_Chapter_8 none159 {
            get {
                return this._rows[159];
            }
        }
        
        public Q_Chapter_8 none160 {
            get {
                return this._rows[160];
            }
        }
        
        public Q_Chapter_8 none161 {
            get {
                return this._rows[161];
            }
        }
        
        public Q_Chapter_8 none162 {
            get {
                return this._rows[162];
            }
        }
        
        public Q_Chapter_8 none163 {
            get {
                return this._rows[163];
            }
        }
        
        public Q_Chapter_8 none164 {
            get {
                return this._rows[164];
            }
        }
        
        public Q_Chapter_8 none165 {
            get {
                return this._rows[165];
            }
        }
        
        public Q_Chapter_8 none166 {
            get {
                return this._rows[166];
            }
        }
        
        public Q_Chapter_8 none167 {
            get {
                return this._rows[167];
            }
        }
        
        public Q_Chapter_8 none168 {
            get {
                return this._rows[168];
            }
        }
        
        /// <summary>
        /// Row 169 ends Ch8_Plants, the last of the three blocks that use the object-replacing
        /// menu.
        /// </summary>
        public Q_Chapter_8 none169 {
            get {
                return this._rows[169];
            }
        }
        
        /// <summary>
        /// Row 170 opens Ch8_GetNote. This block leaves the third column empty and has no branches.
        /// </summary>
        public Q_Chapter_8 none170 {
            get {
                return this._rows[170];
            }
        }
        
        public Q_Chapter_8 none171 {
            get {
                return this._rows[171];
            }
        }
        
        public Q_Chapter_8 none172 {
            get {
                return this._rows[172];
            }
        }
        
        public Q_Chapter_8 none173 {
            get {
                return this._rows[173];
            }
        }
        
        public Q_Chapter_8 none174 {
            get {
                return this._rows[174];
            }
        }
        
        public Q_Chapter_8 none175 {
            get {
                return this._rows[175];
            }
        }
        
        /// <summary>
        /// Row 176 turns Cat to "90", after row 175 places it at "-2.2, 5, 4", where row 143 had
        /// sent it.
        /// </summary>
        public Q_Chapter_8 none176 {
            get {
                return this._rows[176];
            }
        }
        
        /// <summary>
        /// Row 177 is ShowDiscoveryAndWaitForIt with three arguments: the id
        /// "Quest_HoneyLavenderRecipe", a title string that begins with a bracketed tag, and the
        /// key ch08_s05_d08, an s05 key inside a block whose own dialogs use s06.
        /// </summary>
        public Q_Chapter_8 none177 {
            get {
                return this._rows[177];
            }
        }
        
        public Q_Chapter_8 none178 {
            get {
                return this._rows[178];
            }
        }
        
        public Q_Chapter_8 none179 {
            get {
                return this._rows[179];
            }
        }
        
        public Q_Chapter_8 none180 {
            get {
                return this._rows[180];
            }
        }
        
        public Q_Chapter_8 none181 {
            get {
                return this._rows[181];
            }
        }
        
        public Q_Chapter_8 none182 {
            get {
                return this._rows[182];
            }
        }
        
        public Q_Chapter_8 none183 {
            get {
                return this._rows[183];
            }
        }
        
        public Q_Chapter_8 none184 {
            get {
                return this._rows[184];
            }
        }
        
        /// <summary>
        /// Row 185 is DisableCinematicMode and closes Ch8_GetNote.
        /// </summary>
        public Q_Chapter_8 none185 {
            get {
                return this._rows[185];
            }
        }
        
        /// <summary>
        /// Row 186 opens Ch8_Deliver with the camera at "-23, 5, 6.6", the same point that the
        /// Ch8_Ingredient and Ch8_Souffles blocks use.
        /// </summary>
        public Q_Chapter_8 none186 {
            get {
                return this._rows[186];
            }
        }
        
        public Q_Chapter_8 none187 {
            get {
                return this._rows[187];
            }
        }
        
        public Q_Chapter_8 none188 {
            get {
                return this._rows[188];
            }
        }
        
        /// <summary>
        /// Row 189 places Protagonist at "-23.5, 5, 5" with rotation "330" on row 190, the same
        /// pose set at rows 210 to 211 and 238 to 239.
        /// </summary>
        public Q_Chapter_8 none189 {
            get {
                return this._rows[189];
            }
        }
        
        public Q_Chapter_8 none190 {
            get {
                return this._rows[190];
            }
        }
        
        /// <summary>
        /// Row 191 places Cat at "-18.2, 5, 6.6". Rows 192 and 193 send it to "-22, 5, 6.5" and
        /// turn it to "270", the same three values rows 240 to 242 use for Handyman.
        /// </summary>
        public Q_Chapter_8 none191 {
            get {
                return this._rows[191];
            }
        }
        
        public Q_Chapter_8 none192 {
            get {
                return this._rows[192];
            }
        }
        
        public Q_Chapter_8 none193 {
            get {
                return this._rows[193];
            }
        }
        
        public Q_Chapter_8 none194 {
            get {
                return this._rows[194];
            }
        }
        
        /// <summary>
        /// Row 195 is ShowSpeechBubbleAndWaitForIt for Protagonist with "2" and literal text
        /// containing "::NAME::" in place of a dialog key. Rows 196 and 197 pass "3" with keys.
        /// </summary>
        public Q_Chapter_8 none195 {
            get {
                return this._rows[195];
            }
        }
        
        public Q_Chapter_8 none196 {
            get {
                return this._rows[196];
            }
        }
        
        /// <summary>
        /// Row 197 is the only speech bubble on Cat, with "3" and key ch08_s07_d02.
        /// </summary>
        public Q_Chapter_8 none197 {
            get {
                return this._rows[197];
            }
        }
        
        public Q_Chapter_8 none198 {
            get {
                return this._rows[198];
            }
        }
        
        public Q_Chapter_8 none199 {
            get {
                return this._rows[199];
            }
        }
        
        public Q_Chapter_8 none200 {
            get {
                return this._rows[200];
            }
        }
        
        public Q_Chapter_8 none201 {
            get {
                return this._rows[201];
            }
        }
        
        public Q_Chapter_8 none202 {
            get {
                return this._rows[202];
            }
        }
        
        public Q_Chapter_8 none203 {
            get {
                return this._rows[203];
            }
        }
        
        /// <summary>
        /// Row 204, WaitForTime ".5", begins the close of Ch8_Deliver, which ends with
        /// DisableCinematicMode at row 207.
        /// </summary>
        public Q_Chapter_8 none204 {
            get {
                return this._rows[204];
            }
        }
        
        public Q_Chapter_8 none205 {
            get {
                return this._rows[205];
            }
        }
        
        public Q_Chapter_8 none206 {
            get {
                return this._rows[206];
            }
        }
        
        /// <summary>
        /// Row 207 is DisableCinematicMode and ends Ch8_Deliver.
        /// </summary>
        public Q_Chapter_8 none207 {
            get {
                return this._rows[207];
            }
        }
        
        /// <summary>
        /// Row 208 opens Ch8_Ingredient with ResetObjectSetting on "Decisions_SecretIngredient" and
        /// "Main" in the third column.
        /// </summary>
        public Q_Chapter_8 none208 {
            get {
                return this._rows[208];
            }
        }
        
        public Q_Chapter_8 none209 {
            get {
                return this._rows[209];
            }
        }
        
        public Q_Chapter_8 none210 {
            get {
                return this._rows[210];
            }
        }
        
        public Q_Chapter_8 none211 {
            get {
                return this._rows[211];
            }
        }
        
        /// <summary>
        /// Row 212 is CameraGoToZoom "4". In this block it comes before the EnableCinematicMode at
        /// row 213, whereas other blocks enable first.
        /// </summary>
        public Q_Chapter_8 none212 {
            get {
                return this._rows[212];
            }
        }
        
        public Q_Chapter_8 none213 {
            get {
                return this._rows[213];
            }
        }
        
        /// <summary>
        /// Row 214 is ActivateObjectSettingMenuAndWaitForIt with the single name
        /// "Decisions_SecretIngredient", where the earlier "Main" blocks use the two-name replacing
        /// menu.
        /// </summary>
        public Q_Chapter_8 none214 {
            get {
                return this._rows[214];
            }
        }
        
        public Q_Chapter_8 none215 {
            get {
                return this._rows[215];
            }
        }
        
        public Q_Chapter_8 none216 {
            get {
                return this._rows[216];
            }
        }
        
        /// <summary>
        /// Row 217 is ShowDialog ch08_s08_d04, shown before the d01 to d03 keys that the branches
        /// use at rows 225, 229 and 233.
        /// </summary>
        public Q_Chapter_8 none217 {
            get {
                return this._rows[217];
            }
        }
        
        /// <summary>
        /// Row 218 sets Protagonist's rotation to "330" again, the value it already had from row
        /// 211.
        /// </summary>
        public Q_Chapter_8 none218 {
            get {
                return this._rows[218];
            }
        }
        
        public Q_Chapter_8 none219 {
            get {
                return this._rows[219];
            }
        }
        
        /// <summary>
        /// Row 220 zooms to "13", as rows 111 and 274 do, rather than the "13.3" used by most
        /// closing zooms.
        /// </summary>
        public Q_Chapter_8 none220 {
            get {
                return this._rows[220];
            }
        }
        
        public Q_Chapter_8 none221 {
            get {
                return this._rows[221];
            }
        }
        
        public Q_Chapter_8 none222 {
            get {
                return this._rows[222];
            }
        }
        
        /// <summary>
        /// Row 223 begins branch "Decision A", written with a space, waiting on
        /// "Decisions_SecretIngredient" with "1". "Decision B" at row 227 waits with "0", and
        /// "Decision C" at row 231 with "2".
        /// </summary>
        public Q_Chapter_8 none223 {
            get {
                return this._rows[223];
            }
        }
        
        public Q_Chapter_8 none224 {
            get {
                return this._rows[224];
            }
        }
        
        /// <summary>
        /// Row 225 is a ShowDialog whose fourth argument is "NotVisible". The dialogs at rows 229
        /// and 233 have the same argument.
        /// </summary>
        public Q_Chapter_8 none225 {
            get {
                return this._rows[225];
            }
        }
        
        public Q_Chapter_8 none226 {
            get {
                return this._rows[226];
            }
        }
        
        public Q_Chapter_8 none227 {
            get {
                return this._rows[227];
            }
        }
        
        public Q_Chapter_8 none228 {
            get {
                return this._rows[228];
            }
        }
        
        public Q_Chapter_8 none229 {
            get {
                return this._rows[229];
            }
        }
        
        public Q_Chapter_8 none230 {
            get {
                return this._rows[230];
            }
        }
        
        public Q_Chapter_8 none231 {
            get {
                return this._rows[231];
            }
        }
        
        public Q_Chapter_8 none232 {
            get {
                return this._rows[232];
            }
        }
        
        public Q_Chapter_8 none233 {
            get {
                return this._rows[233];
            }
        }
        
        /// <summary>
        /// Row 234 is the ResumeSubsequence "Main" that ends Ch8_Ingredient.
        /// </summary>
        public Q_Chapter_8 none234 {
            get {
                return this._rows[234];
            }
        }
        
        /// <summary>
        /// Row 235 opens Ch8_Souffles at "-23, 5, 6.6" with an empty third column.
        /// </summary>
        public Q_Chapter_8 none235 {
            get {
                return this._rows[235];
            }
        }
        
        public Q_Chapter_8 none236 {
            get {
                return this._rows[236];
            }
        }
        
        public Q_Chapter_8 none237 {
            get {
                return this._rows[237];
            }
        }
        
        public Q_Chapter_8 none238 {
            get {
                return this._rows[238];
            }
        }
        
        public Q_Chapter_8 none239 {
            get {
                return this._rows[239];
            }
        }
        
        public Q_Chapter_8 none240 {
            get {
                return this._rows[240];
            }
        }
        
        public Q_Chapter_8 none241 {
            get {
                return this._rows[241];
            }
        }
        
        public Q_Chapter_8 none242 {
            get {
                return this._rows[242];
            }
        }
        
        /// <summary>
        /// Row 243 sets "DL_M_LookCenterFromRight" before dialog ch08_s09_d01, whose first pair is
        /// "None", "None".
        /// </summary>
        public Q_Chapter_8 none243 {
            get {
                return this._rows[243];
            }
        }
        
        public Q_Chapter_8 none244 {
            get {
                return this._rows[244];
            }
        }
        
        public Q_Chapter_8 none245 {
            get {
                return this._rows[245];
            }
        }
        
        /// <summary>
        /// Row 246 sets "DL_F_Annoyed01", which is followed by two dialogs, ch08_s09_d02 and d03.
        /// </summary>
        public Q_Chapter_8 none246 {
            get {
                return this._rows[246];
            }
        }
        
        public Q_Chapter_8 none247 {
            get {
                return this._rows[247];
            }
        }
        
        public Q_Chapter_8 none248 {
            get {
                return this._rows[248];
            }
        }
        
        public Q_Chapter_8 none249 {
            get {
                return this._rows[249];
            }
        }
        
        public Q_Chapter_8 none250 {
            get {
                return this._rows[250];
            }
        }
        
        /// <summary>
        /// Row 251 sends Protagonist to "-15, 5, 6", and row 252 waits for it to arrive before the
        /// closing rows.
        /// </summary>
        public Q_Chapter_8 none251 {
            get {
                return this._rows[251];
            }
        }
        
        public Q_Chapter_8 none252 {
            get {
                return this._rows[252];
            }
        }
        
        public Q_Chapter_8 none253 {
            get {
                return this._rows[253];
            }
        }
        
        public Q_Chapter_8 none254 {
            get {
                return this._rows[254];
            }
        }
        
        public Q_Chapter_8 none255 {
            get {
                return this._rows[255];
            }
        }
        
        /// <summary>
        /// Row 256 is DisableCinematicMode, yet two more rows follow inside Ch8_Souffles.
        /// </summary>
        public Q_Chapter_8 none256 {
            get {
                return this._rows[256];
            }
        }
        
        /// <summary>
        /// Row 257 starts behaviour "Idle" for Protagonist, and row 258 starts "GoAroundRoom" for
        /// Cat. Both come after the block's DisableCinematicMode.
        /// </summary>
        public Q_Chapter_8 none257 {
            get {
                return this._rows[257];
            }
        }
        
        public Q_Chapter_8 none258 {
            get {
                return this._rows[258];
            }
        }
        
        /// <summary>
        /// Row 259 opens the block that runs to row 275, with the camera at "-22.5, 5, 7.3".
        /// </summary>
        public Q_Chapter_8 none259 {
            get {
                return this._rows[259];
            }
        }
        
        public Q_Chapter_8 none260 {
            get {
                return this._rows[260];
            }
        }
        
        public Q_Chapter_8 none261 {
            get {
                return this._rows[261];
            }
        }
        
        /// <summary>
        /// Row 262 places Handyman at "-22, 5, 7.0", the same point that row 279 sets in the next
        /// block.
        /// </summary>
        public Q_Chapter_8 none262 {
            get {
                return this._rows[262];
            }
        }
        
        public Q_Chapter_8 none263 {
            get {
                return this._rows[263];
            }
        }
        
        /// <summary>
        /// Row 264 is the first of two consecutive CharacterSetAnimation rows on the same dialog
        /// variant: "DL_M_LookCenterFromLeft" here, then "DL_M_Idle" at row 265.
        /// </summary>
        public Q_Chapter_8 none264 {
            get {
                return this._rows[264];
            }
        }
        
        public Q_Chapter_8 none265 {
            get {
                return this._rows[265];
            }
        }
        
        public Q_Chapter_8 none266 {
            get {
                return this._rows[266];
            }
        }
        
        public Q_Chapter_8 none267 {
            get {
                return this._rows[267];
            }
        }
        
        /// <summary>
        /// Row 268 sets "DL_M_Puzzled", followed by three dialogs, ch08_s10_d03 to d05.
        /// </summary>
        public Q_Chapter_8 none268 {
            get {
                return this._rows[268];
            }
        }
        
        public Q_Chapter_8 none269 {
            get {
                return this._rows[269];
            }
        }
        
        public Q_Chapter_8 none270 {
            get {
                return this._rows[270];
            }
        }
        
        public Q_Chapter_8 none271 {
            get {
                return this._rows[271];
            }
        }
        
        /// <summary>
        /// Row 272 is StartSequencesIfQuestsFinished with quest id "ch_08_q_10" and sequence
        /// "Ch8_Accident". Row 292 names the same sequence with "ch_08_q_09", and Ch8_Accident
        /// itself begins at row 294.
        /// </summary>
        public Q_Chapter_8 none272 {
            get {
                return this._rows[272];
            }
        }
        
        public Q_Chapter_8 none273 {
            get {
                return this._rows[273];
            }
        }
        
        public Q_Chapter_8 none274 {
            get {
                return this._rows[274];
            }
        }
        
        /// <summary>
        /// Row 275 is DisableCinematicMode, reached after the zoom to "13" at row 274.
        /// </summary>
        public Q_Chapter_8 none275 {
            get {
                return this._rows[275];
            }
        }
        
        /// <summary>
        /// Row 276 opens Ch8_FinishSouffles with the camera at "-21.5, 5, 7.3".
        /// </summary>
        public Q_Chapter_8 none276 {
            get {
                return this._rows[276];
            }
        }
        
        public Q_Chapter_8 none277 {
            get {
                return this._rows[277];
            }
        }
        
        public Q_Chapter_8 none278 {
            get {
                return this._rows[278];
            }
        }
        
        public Q_Chapter_8 none279 {
            get {
                return this._rows[279];
            }
        }
        
        public Q_Chapter_8 none280 {
            get {
                return this._rows[280];
            }
        }
        
        public Q_Chapter_8 none281 {
            get {
                return this._rows[281];
            }
        }
        
        public Q_Chapter_8 none282 {
            get {
                return this._rows[282];
            }
        }
        
        /// <summary>
        /// Row 283 is CharacterGoToActionSlot with slot "as_kitchen_stove" and "FALSE". Booleans in
        /// this table are the upper-case text "TRUE" and "FALSE".
        /// </summary>
        public Q_Chapter_8 none283 {
            get {
                return this._rows[283];
            }
        }
        
        public Q_Chapter_8 none284 {
            get {
                return this._rows[284];
            }
        }
        
        /// <summary>
        /// Row 285 turns Handyman to "180" after row 284 waits for it to reach the slot.
        /// </summary>
        public Q_Chapter_8 none285 {
            get {
                return this._rows[285];
            }
        }
        
        /// <summary>
        /// Row 286 is PlayMapObjectAnimation with a map object name and an animation name. It is
        /// followed by a character animation and then WaitForTime "8" at row 288, the longest wait
        /// in the table.
        /// </summary>
        public Q_Chapter_8 none286 {
            get {
                return this._rows[286];
            }
        }
        
        /// <summary>
        /// Row 287 sets "PS_M_TakeSouffleOut" on plain "Handyman", in parallel with the map object
        /// animation started on row 286.
        /// </summary>
        public Q_Chapter_8 none287 {
            get {
                return this._rows[287];
            }
        }
        
        public Q_Chapter_8 none288 {
            get {
                return this._rows[288];
            }
        }
        
        /// <summary>
        /// Row 289 shows "p_SouffleOnBakingSheet", which row 312 hides again.
        /// </summary>
        public Q_Chapter_8 none289 {
            get {
                return this._rows[289];
            }
        }
        
        public Q_Chapter_8 none290 {
            get {
                return this._rows[290];
            }
        }
        
        public Q_Chapter_8 none291 {
            get {
                return this._rows[291];
            }
        }
        
        /// <summary>
        /// Row 292 is the second StartSequencesIfQuestsFinished for "Ch8_Accident", using
        /// "ch_08_q_09". DisableCinematicMode follows directly at row 293, with no camera reset
        /// rows.
        /// </summary>
        public Q_Chapter_8 none292 {
            get {
                return this._rows[292];
            }
        }
        
        /// <summary>
        /// Row 293 is the last row of Ch8_FinishSouffles.
        /// </summary>
        public Q_Chapter_8 none293 {
            get {
                return this._rows[293];
            }
        }
        
        /// <summary>
        /// Row 294 opens Ch8_Accident with the camera at "-21, 5, 7.4".
        /// </summary>
        public Q_Chapter_8 none294 {
            get {
                return this._rows[294];
            }
        }
        
        public Q_Chapter_8 none295 {
            get {
                return this._rows[295];
            }
        }
        
        public Q_Chapter_8 none296 {
            get {
                return this._rows[296];
            }
        }
        
        /// <summary>
        /// Row 297 is CharacterSetInActionSlot for Handyman on "as_kitchen_stove" with "FALSE".
        /// Rows 309 and 310 set the two action slots used in this block with "TRUE".
        /// </summary>
        public Q_Chapter_8 none297 {
            get {
                return this._rows[297];
            }
        }
        
        public Q_Chapter_8 none298 {
            get {
                return this._rows[298];
            }
        }
        
        /// <summary>
        /// Row 299 places Protagonist at "-18, 5, 6", the start of its walk to
        /// "as_kitchen_island_south" on row 300.
        /// </summary>
        public Q_Chapter_8 none299 {
            get {
                return this._rows[299];
            }
        }
        
        /// <summary>
        /// Row 300 is CharacterGoToActionSlot with "as_kitchen_island_south" and "FALSE". Row 301
        /// waits for arrival, and row 302 turns the character to "90".
        /// </summary>
        public Q_Chapter_8 none300 {
            get {
                return this._rows[300];
            }
        }
        
        public Q_Chapter_8 none301 {
            get {
                return this._rows[301];
            }
        }
        
        public Q_Chapter_8 none302 {
            get {
                return this._rows[302];
            }
        }
        
        /// <summary>
        /// Row 303 turns Handyman to "250" so the two characters face each other before the dialogs
        /// at rows 306 and 308.
        /// </summary>
        public Q_Chapter_8 none303 {
            get {
                return this._rows[303];
            }
        }
        
        public Q_Chapter_8 none304 {
            get {
                return this._rows[304];
            }
        }
        
        public Q_Chapter_8 none305 {
            get {
                return this._rows[305];
            }
        }
        
        /// <summary>
        /// Row 306 is ShowDialog ch08_s11_d03, which fills both name and state pairs.
        /// </summary>
        public Q_Chapter_8 none306 {
            get {
                return this._rows[306];
            }
        }
        
        public Q_Chapter_8 none307 {
            get {
                return this._rows[307];
            }
        }
        
        public Q_Chapter_8 none308 {
            get {
                return this._rows[308];
            }
        }
        
        public Q_Chapter_8 none309 {
            get {
                return this._rows[309];
            }
        }
        
        public Q_Chapter_8 none310 {
            get {
                return this._rows[310];
            }
        }
        
        /// <summary>
        /// Row 311 shows "Kitchen_Ceiling", and row 319 hides it again. Rows 311 to 319 wrap the
        /// timed sequence whose wait is "3.23" at row 316.
        /// </summary>
        public Q_Chapter_8 none311 {
            get {
                return this._rows[311];
            }
        }
        
        public Q_Chapter_8 none312 {
            get {
                return this._rows[312];
            }
        }
        
        /// <summary>
        /// Row 313 shows an object whose name row 318 hides using the identical string. The
        /// animation names on rows 314 and 315 begin with that same text followed by a suffix.
        /// </summary>
        public Q_Chapter_8 none313 {
            get {
                return this._rows[313];
            }
        }
        
        public Q_Chapter_8 none314 {
            get {
                return this._rows[314];
            }
        }
        
        public Q_Chapter_8 none315 {
            get {
                return this._rows[315];
            }
        }
        
        /// <summary>
        /// Row 316 is WaitForTime "3.23", the only wait in the table with two decimal places.
        /// </summary>
        public Q_Chapter_8 none316 {
            get {
                return this._rows[316];
            }
        }
        
        /// <summary>
        /// Row 317 shows "p_SouffleOnFloor", which no row in this table hides.
        /// </summary>
        public Q_Chapter_8 none317 {
            get {
                return this._rows[317];
            }
        }
        
        /// <summary>
        /// Row 318 hides the object that row 313 showed, using the same name string.
        /// </summary>
        public Q_Chapter_8 none318 {
            get {
                return this._rows[318];
            }
        }
        
        public Q_Chapter_8 none319 {
            get {
                return this._rows[319];
            }
        }
        
        /// <summary>
        /// Row 320 sets Protagonist to "90" again, the angle row 302 gave it before the timed
        /// animation.
        /// </summary>
        public Q_Chapter_8 none320 {
            get {
                return this._rows[320];
            }
        }
        
        /// <summary>
        /// Row 321 is DisableCinematicMode, followed by the three rows that end the chapter.
        /// </summary>
        public Q_Chapter_8 none321 {
            get {
                return this._rows[321];
            }
        }
        
        /// <summary>
        /// Row 322 is WaitUntilChapterRewardCollected, which takes no arguments.
        /// </summary>
        public Q_Chapter_8 none322 {
            get {
                return this._rows[322];
            }
        }
        
        /// <summary>
        /// Row 323 is WaitForTime "2" between the reward wait and the chain to the next chapter.
        /// </summary>
        public Q_Chapter_8 none323 {
            get {
                return this._rows[323];
            }
        }
        
        /// <summary>
        /// Row 324 is the last valid fixed position: StartSequence "Ch9_Intro", the only row that
        /// names a sequence outside this chapter.
        /// </summary>
        public Q_Chapter_8 none324 {
            get {
                return this._rows[324];
            }
        }
        
        /// <summary>
        /// A cursor over a sheet's rows that starts before the first row. Current is valid only
        /// after MoveNext has returned true, and stays valid until MoveNext returns false.
        /// </summary>
        private class SheetEnumerator :IEnumerator {
            /// <summary>
            /// Holds the sheet rather than its array, so each call reads the sheet's current _rows.
            /// </summary>
            private SheetQ_Chapter_8 t;
            /// <summary>
            /// The value -1 means before the first row; the first MoveNext moves it to 0.
            /// </summary>
            private int idx = -1;
            
            public SheetEnumerator(SheetQ_Chapter_8 t) {
                this.t = t;
            }
            
            /// <summary>
            /// Advances only while another row exists. With 325 rows, idx goes from -1 to 324
            /// across 325 true results, and every later call returns false and leaves idx at 324.
            /// On an empty array the first call returns false.
            /// </summary>
            public bool MoveNext() {
                if ((this.idx < (t._rows.Length - 1))) {
                    this.idx = (this.idx + 1);
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// Moves the cursor back before the first row, so the next MoveNext lands on row 0
            /// again.
            /// </summary>
            public void Reset() {
                this.idx = -1;
            }
            
            /// <summary>
            /// Reads the row at idx on every access. Read before the first MoveNext, at idx -1, it
            /// throws IndexOutOfRangeException.
            /// </summary>
            public object Current {
                get {
                    return t._rows[this.idx];
                }
            }
        }
    }
}
