/*
 * Holds one chapter's script table as an in-memory array of Q_Chapter_4 rows, and offers
 * positional, keyed, enumerated, random and fixed-property access to it. The constructor leaves a
 * 511-slot array of nulls, and Init replaces it with a literal table of 511 rows. Each row is
 * built from nine strings in the column order listed in labels. Every accessor reads the shared
 * _rows field at call time, so it yields null slots before Init and table rows after it. The
 * properties none through none510 map one-to-one onto indices 0 to 510, which the Init table
 * exactly fills, and the nested enumerator walks the same field by position.
 */
using System;
using System.Collections;

namespace MetaSheetsQuestsDataTypes {
    /// <summary>
    /// A container class, indexable as an array, that stores data from Q_Chapter_4.
    /// <br />Last updated: 4/17/2019 11:03:41 PM
    /// </summary>
    public class SheetQ_Chapter_4 : System.Collections.IEnumerable {
        /// <summary>
        /// Fixed timestamp built from literal components when the sheet is constructed. Nothing in
        /// this class reads or updates it, and as a public non-readonly field any caller may
        /// overwrite it.
        /// </summary>
        public DateTime updated = new DateTime(2019, 4, 17, 23, 3, 41);
        /// <summary>
        /// Nine column descriptors, one per constructor argument of each row in Init and in the
        /// same order; each entry joins a type word and a column name in one string. readonly fixes
        /// only the array reference, so callers can still replace single elements.
        /// </summary>
        public readonly string[] labels = new string[]{"string LineId", "string SequenceId", "string SubSequenceId", "string CommandId", "string Arg1", "string Arg2", "string Arg3", "string Arg4", "string Arg5"};
        /// <summary>
        /// Backing store shared by every accessor. It starts as 511 null slots, so Length is
        /// already 511 and the fixed-index properties return null instead of throwing before Init
        /// runs. Init swaps in a new array of the same length; the array must keep at least 511
        /// entries for none510 to stay in range.
        /// </summary>
        private Q_Chapter_4[] _rows = new Q_Chapter_4[511];
        /// <summary>
        /// Builds nothing: _rows stays the preallocated null array, so Init must run before any row
        /// content is read.
        /// </summary>
        public SheetQ_Chapter_4() {
            // default constructor
        }
        /// <summary>
        /// Replaces _rows with a freshly built array of 511 rows, discarding the preallocated array
        /// or any earlier Init result. Each row takes nine strings that match labels: line id,
        /// sequence id, subsequence id, command, then Arg1 to Arg5, with empty strings for unused
        /// arguments. Calling it again creates new row objects, so rows fetched earlier through
        /// indexers or ToArray keep pointing at the old objects.
        /// </summary>
        public void Init() {
            // Row order here is the index order of every accessor. A SequenceId other than "-"
            // marks the first row of a named block, at indices 0, 35, 59, 85, 140, 190, 219, 266,
            // 308, 337, 368, 399, 427, 444 and 468. Only rows 308 to 398 carry a SubSequenceId
            // ("Main", "-", "DecisionA", "DecisionB" or "DecisionC"); every other row leaves it
            // empty. Inserting or removing a row moves every later fixed-index property onto a
            // different row.
            _rows = new Q_Chapter_4[] {
                new Q_Chapter_4("none", "Ch4_Intro", "", "CameraGoToPosition", "-29.5, 7, 10", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "1", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetInActionSlot", "Protagonist", "as_kitchen_cornerSE_SimoneFindsNote_Simone", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "210", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetInActionSlot", "Cat", "as_kitchen_cornerSE_SimoneFindsNote_cat", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Cat", "30", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "1.00", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowMapObject", "CINE_3A_SimoneFindsNoteWithSalmon", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist", "CINE_SimoneFindsNoteWithSalmonA", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Cat", "CINE_SimoneFindsNoteWithSalmonB", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "3.3", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideMapObject", "CINE_3A_SimoneFindsNoteWithSalmon", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_ReadingANote", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "4", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s01_d02"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s01_d03"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s01_d04"),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "1.5", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "StartChapter", "4", "Final Inspection", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s01_d05"),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s01_d06"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Cat", "2", "ch04_s01_d07", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Cat", "2", "ch04_s01_d07", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Cat", "Listening", "ch04_s01_d08"),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "1", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraSetZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
                new Q_Chapter_4("none", "Ch4_FeedCat", "", "CameraGoToPosition", "-29.5, 7, 10", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "1", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Protagonist", "-26.8, 1.81, 6.7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "270", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Cat", "Listening", "ch04_s01_d10"),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Protagonist", "-28, 5, 6.8", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_PutCatOutside", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Cat", "-32, 5, 6.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "1.7", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideCharacter", "Cat", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "4", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "340", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s02_d01"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s02_d02 "),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s02_d03"),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraSetZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
                new Q_Chapter_4("none", "Ch4_Salmon", "", "CameraGoToPosition", "-25, 7, 10", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "1", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideMapObject", "p_BoxofSalmon", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Owner", "-24, 3, 5.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Protagonist", "-22, 5, 7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Owner", "0", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "250", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "2.00", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s03_d01"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "Owner", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch04_s03_d02"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Excited", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch04_s03_d03"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s03_d04"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s03_d05"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch04_s03_d06"),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-25, 7, 10", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraSetZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Owner", "Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
                new Q_Chapter_4("none", "Ch4_Kai", "", "CameraGoToPosition", "-25, 7, 10", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "1", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Owner", "-24, 3, 5.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Protagonist", "-22, 5, 7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Owner", "0", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "250", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "2.00", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s04_d01"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch04_s04_d02"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s04_d03"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Wink", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s04_d04"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s04_d05"),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Owner", "-14.5, 5, 4.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "4.50", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Protagonist", "-21, 5, 6.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "3.00", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideCharacter", "Owner", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowCharacter", "DeliveryGuy", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-27, 5, 6.3", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "DeliveryGuy", "-22.9, 5, 6.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "1.00", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "270", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s04_d06"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch04_s04_d07"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch04_s04_d08"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch04_s04_d09"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch04_s04_d10"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch04_s04_d11"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Excited", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch04_s04_d12"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Nostalgia", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch04_s04_d13"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_LaughSmall", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch04_s04_d14"),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Protagonist", "-15, 5, 5.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "3.50", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideCharacter", "Protagonist", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "320", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Worried", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "None", "None", "DeliveryGuy", "Speaking", "ch04_s04_d15"),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-26, 7, 10", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "Idle", "", "", ""),
                new Q_Chapter_4("none", "Ch4_Secret", "", "CameraGoToPosition", "-26, 7, 10", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "1", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-24, 5, 6.4", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "310", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Sad", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "None", "None", "DeliveryGuy", "Speaking", "ch04_s05_d01"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "None", "None", "DeliveryGuy", "Speaking", "ch04_s05_d02"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "None", "None", "DeliveryGuy", "Speaking", "ch04_s05_d03"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_F_Confused", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "None", "None", "DeliveryGuy", "Speaking", "ch04_s05_d04"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Sad", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "None", "None", "DeliveryGuy", "Speaking", "ch04_s05_d05"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "None", "None", "DeliveryGuy", "Speaking", "ch04_s05_d06"),
                new Q_Chapter_4("none", "-", "", "FadeMapScene", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "2", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowOverlayMessage", "The next day", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "2", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideOverlayMessage", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideCharacter", "DeliveryGuy", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "UnfadeMapScene", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraSetPosition", "-27.5, 5, 7.5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "4", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Protagonist", "-31.5, 4.5, 7.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "90", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Owner", "-25, 5, 7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Owner", "270", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Inspector", "-19, 1.81, 2.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Protagonist", "-27.5, 5, 7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Inspector", "-26.6, 5, 2.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Inspector", "90", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s06_d01"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s06_d02"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch04_s06_d03"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s06_d04"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_LaughSmall", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch04_s06_d05"),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-27.5, 5, 7.5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Owner", "Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Inspector", "GoAroundRoom", "", "", ""),
                new Q_Chapter_4("none", "Ch4_Coffee", "", "CameraGoToPosition", "-24.5, 5, 7", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "4", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Owner", "-23.5, 5, 5.9", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Owner", "200", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Protagonist", "-23.8, 5.5, 4.7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "340", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Inspector", "-26.6, 5, 2.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_MakeCoffee", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "8.0", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_DrinkCoffee", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s07_d01"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Worried", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch04_s07_d02"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_DrinkCoffee", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s07_d03"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_DrinkCoffee", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch04_s07_d04"),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Inspector", "-24.5, 5, 5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForCharacterReachedDestination", "Inspector", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Inspector", "10", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "None", "None", "Inspector", "Speaking", "ch04_s07_d05"),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-24.5, 5, 7", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Inspector", "Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Owner", "Idle", "", "", ""),
                new Q_Chapter_4("none", "Ch4_Results", "", "CameraGoToPosition", "-24.5, 5, 7.5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "4", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Protagonist", "-23.8, 5.5, 4.7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "10", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Inspector", "-24.5, 5, 5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Inspector", "10", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Owner", "-23.4, 5, 7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Owner", "200", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch04_s08_d01"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Scared", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Owner", "Speaking", "Inspector", "Listening", "ch04_s08_d02"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "PS_M_Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch04_s08_d03"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Sad", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Owner", "Speaking", "Inspector", "Listening", "ch04_s08_d04"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch04_s08_d05"),
                new Q_Chapter_4("none", "-", "", "ShowDiscoveryAndWaitForIt", "Discovery_PassingGrade", "[so_title_001]Discovery", "Inspection Passed", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch04_s09_d01"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Owner", "Speaking", "Inspector", "Listening", "ch04_s09_d02"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Annoyed", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch04_s09_d03"),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Pierre", "-19, 4.5, 7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Pierre", "-22, 4.5, 6.4", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Pierre", "250", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "2.00", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_left", "DL_M_Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Bruce", "Speaking", "Inspector", "Listening", "ch04_s09_d04"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Annoyed", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Bruce", "Listening", "Inspector", "Speaking", "ch04_s09_d05"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_left", "DL_M_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Bruce", "Speaking", "Inspector", "Listening", "ch04_s09_d06"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Bruce", "Listening", "Inspector", "Speaking", "ch04_s09_d07"),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Inspector", "-31.5, 4.5, 7.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "5.00", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideCharacter", "Inspector", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-24.5, 5, 7.5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Owner", "Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Pierre", "Idle", "", "", ""),
                new Q_Chapter_4("none", "Ch4_MeetBruce", "", "CameraGoToPosition", "-24.5, 5, 7.5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "4", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Protagonist", "-23.8, 5, 5.3", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "10", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Owner", "-24.9, 5, 5.3", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Owner", "10", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Pierre", "-23, 5, 7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Pierre", "190", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Confused", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "3", "ch04_s10_d01", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Owner", "3", "ch04_s10_d02", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_left", "DL_M_Annoyed", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Bruce", "Speaking", "Owner", "Listening", "ch04_s10_d03"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Bruce", "Listening", "Owner", "Speaking", "ch04_s10_d04"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_left", "DL_M_Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Bruce", "Speaking", "Owner", "Listening", "ch04_s10_d05"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_M_Annoyed", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Bruce", "Listening", "Owner", "Speaking", "ch04_s10_d06"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_left", "DL_M_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Bruce", "Speaking", "Owner", "Listening", "ch04_s10_d07"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Bruce", "Listening", "Owner", "Speaking", "ch04_s10_d08"),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Protagonist", "-9, 5, 3.7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Owner", "-10.5, 5, 4.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Pierre", "-12, 5, 3.3", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-12, 5, 6", "3", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "15", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "3", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "LightenMapArea", "DiningRoom", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForCharacterReachedDestination", "Protagonist", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForCharacterReachedDestination", "Owner", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForCharacterReachedDestination", "Pierre", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "270", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Owner", "180", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Pierre", "90", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Owner", "2", "ch04_s10_d30", "", ""),
                new Q_Chapter_4("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Owner", "Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Pierre", "Idle", "", "", ""),
                new Q_Chapter_4("none", "Ch4_Walls", "Main", "ResetObjectSetting", "DiningRoom_Wall_New", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToPosition", "-13.5, 7, 5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToZoom", "7", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetPosition", "Protagonist", "-9, 5, 3.7", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetRotation", "Protagonist", "270", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetPosition", "Owner", "-10.5, 5, 4.5", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetRotation", "Owner", "180", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetPosition", "Pierre", "-12, 5, 3.3", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetRotation", "Pierre", "90", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "DiningRoom_Wall", "DiningRoom_Wall_New", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "PauseSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "StartSequencesIfQuestsFinished", "ch_04_q_10, ch_04_q_11", "Ch4_RenComplete", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToPosition", "-13.5, 7, 5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ForceFinishCurrentSequence", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "DecisionA", "WaitForObjectShownV2", "DiningRoom_Wall_New", "0", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s10_d13"),
                new Q_Chapter_4("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "-", "DecisionB", "WaitForObjectShownV2", "DiningRoom_Wall_New", "1", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s10_d14"),
                new Q_Chapter_4("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "-", "DecisionC", "WaitForObjectShownV2", "DiningRoom_Wall_New", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s10_d15"),
                new Q_Chapter_4("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "Ch4_Floor", "Main", "ResetObjectSetting", "DiningRoom_Floor_New", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToPosition", "-14, 7, 9", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToZoom", "7", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetPosition", "Protagonist", "-9, 5, 3.7", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetRotation", "Protagonist", "270", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetPosition", "Owner", "-10.5, 5, 4.5", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetRotation", "Owner", "180", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetPosition", "Pierre", "-12, 5, 3.3", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetRotation", "Pierre", "90", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "DiningRoom_Floor", "DiningRoom_Floor_New", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "PauseSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_right", "DL_LookCenterFromRight", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ShowDialog", "None", "NotVisible", "Bruce", "Speaking", "ch04_s10_d16"),
                new Q_Chapter_4("none", "-", "-", "StartSequencesIfQuestsFinished", "ch_04_q_09, ch_04_q_11", "Ch4_RenComplete", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToPosition", "-13.5, 7, 5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ForceFinishCurrentSequence", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "DecisionA", "WaitForObjectShownV2", "DiningRoom_Floor_New", "0", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s10_d09"),
                new Q_Chapter_4("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "-", "DecisionB", "WaitForObjectShownV2", "DiningRoom_Floor_New", "1", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s10_d10"),
                new Q_Chapter_4("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "-", "DecisionC", "WaitForObjectShownV2", "DiningRoom_Floor_New", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", "3"),
                new Q_Chapter_4("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s10_d11"),
                new Q_Chapter_4("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "Ch4_Lights", "Main", "ResetObjectSetting", "DiningRoom_WallLights_New", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToPosition", "-12, 5, 2.5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToZoom", "10.5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetPosition", "Protagonist", "-9, 5, 3.7", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetRotation", "Protagonist", "270", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetPosition", "Owner", "-10.5, 5, 4.5", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetRotation", "Owner", "180", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetPosition", "Pierre", "-12, 5, 3.3", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetRotation", "Pierre", "90", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "DiningRoom_WallLights", "DiningRoom_WallLights_New", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "PauseSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_right", "DL_LookCenterFromRight", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ShowDialog", "None", "None", "Bruce", "Speaking", "ch04_s10_d20"),
                new Q_Chapter_4("none", "-", "-", "StartSequencesIfQuestsFinished", "ch_04_q_09, ch_04_q_10", "Ch4_RenComplete", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToPosition", "-13.5, 7, 5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CameraGoToZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ForceFinishCurrentSequence", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "DecisionA", "WaitForObjectShownV2", "DiningRoom_WallLights_New", "0", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s10_d17"),
                new Q_Chapter_4("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "-", "DecisionB", "WaitForObjectShownV2", "DiningRoom_WallLights_New", "1", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s10_d18"),
                new Q_Chapter_4("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "-", "DecisionC", "WaitForObjectShownV2", "DiningRoom_WallLights_New", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
                new Q_Chapter_4("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch04_s10_d19"),
                new Q_Chapter_4("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
                new Q_Chapter_4("none", "Ch4_RenComplete", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "None", "None", "Bruce", "Speaking", "ch04_s10_d21"),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Owner", "-20, 5, 5.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Pierre", "-20, 5, 7", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "3.00", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideCharacter", "Owner", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideCharacter", "Pierre", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "300", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s10_d22"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s10_d23"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s10_d24"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s10_d25"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s10_d26"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s10_d27"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s10_d28"),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-12, 5, 2.5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Pierre", "Idle", "", "", ""),
                new Q_Chapter_4("none", "Ch4_Steak", "", "CameraGoToPosition", "-24.3, 7, 9.4", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetInActionSlot", "Protagonist", "as_kitchen_islandEb", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "90", "", "", ""),
                new Q_Chapter_4("none", "-", "", "PlayMapObjectAnimation", "Kitchen_CookingStation", "OvenDoor_foodprep2CookingMeat", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_foodprep2CookingMeat", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "19.982", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetInActionSlot", "Protagonist", "as_kitchen_stove", "TRUE", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist", "idleHardSnap", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-22.2, 7, 9.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch04_s10_d29"),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-23.1, 7, 9", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "13.3", "4", "", "", ""),
                new Q_Chapter_4("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
                new Q_Chapter_4("none", "Ch4_Dinner", "", "CameraGoToPosition", "-24, 7, 9", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Protagonist", "-20.6, 1.81, 6.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Protagonist", "180", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_StoveCooking", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "2", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Handyman", "-23.7, 5, 5.5", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Handyman", "75", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Disgusted", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Handyman", "Speaking", "ch04_s11_d01"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Handyman", "Speaking", "ch04_s11_d02"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Confused", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Handyman", "Listening", "ch04_s11_d03"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Handyman", "Speaking", "ch04_s11_d04"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_LaughSmall", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Handyman", "Listening", "ch04_s11_d05"),
                new Q_Chapter_4("none", "-", "", "CameraGoToPosition", "-24, 7, 9", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterStartBehaviour", "Handyman", "Idle", "", "", ""),
                new Q_Chapter_4("none", "Ch4_Plate", "", "CameraGoToPosition", "-13.5, 7, 6.5", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CameraGoToZoom", "3", "2", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetInActionSlot", "Protagonist", "as_diningRoomTableOneSimonWaiter", "TRUE", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetInActionSlot", "Handyman", "as_WesEatsSteak", "TRUE", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Handyman", "PS_M_GenericEatingWhileSeated", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Handyman", "Listening", "ch04_s12_d01"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Happy", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Handyman", "Listening", "ch04_s12_d11"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Angry", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Handyman", "Listening", "ch04_s12_d02"),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Handyman_dialog_right", "DL_M_Yum", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Handyman", "Speaking", "ch04_s12_d03"),
                new Q_Chapter_4("none", "-", "", "WaitForTime", ".5", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "FadeMapScene", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "2", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "UnfadeMapScene", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowMapObject", "CINE_4A_WesUpsetsSimoneGetsKickedOut", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Handyman", "CINE_WesUpsetsSimoneGetsKickedOutA", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetAnimation", "Protagonist", "CINE_WesUpsetsSimoneGetsKickedOutB", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "9.15", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideMapObject", "CINE_4A_WesUpsetsSimoneGetsKickedOut", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Protagonist", "-15, 1.81, 2.3", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Handyman", "-15, 1.81, 3.3", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForCharacterReachedDestination", "Protagonist", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForCharacterReachedDestination", "Handyman", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideCharacter", "Protagonist", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "HideCharacter", "Handyman", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetPosition", "Cat", "-11.1, 1.81, 6", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterGoToPosition", "Cat", "-10.3, 1.81, 3.9 ", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", ".2", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "CharacterSetRotation", "Cat", "315", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "2", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowDialog", "Cat", "Speaking", "None", "NotVisible", "ch04_s12_d10"),
                new Q_Chapter_4("none", "-", "", "FinishChapter", "4", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitUntilChapterRewardCollected", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "FadeMapScene", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "WaitForTime", "2", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowCharacter", "Protagonist", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "ShowCharacter", "Handyman", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "UnfadeMapScene", "", "", "", "", ""),
                new Q_Chapter_4("none", "-", "", "StartSequence", "Ch5_Intro", "", "", "", "")
            };
        }
        /// <summary>
        /// Hands out a new SheetEnumerator bound to this sheet, so each foreach starts at position
        /// -1 on its own. The enumerator reads _rows live instead of taking a snapshot, so an Init
        /// call during iteration switches it to the new array at the same position.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return new SheetEnumerator(this);
        }

        /// <summary>
        /// Reports the array length, which is 511 both before Init (null slots) and after it (table
        /// rows); it does not count only non-null rows.
        /// </summary>
        public int Length {
            get {
                return _rows.Length;
            }
        }

        /// <summary>
        /// Direct positional access with no bounds handling: indices outside 0 to Length-1 throw
        /// IndexOutOfRangeException, and before Init every valid index yields null. For example,
        /// this[22] after Init yields the StartChapter row.
        /// </summary>
        public Q_Chapter_4 this[int index] {
            get {
                return _rows[index];
            }
        }

        /// <summary>
        /// Linear scan that returns the first row whose lineId equals id under string ==, an
        /// ordinal, case-sensitive comparison, or null when nothing matches; a miss costs 511
        /// comparisons. Before Init the first slot is null, so reading its lineId throws
        /// NullReferenceException. Every Init row passes "none" as its first argument, so if that
        /// argument becomes lineId, "none" finds row 0 and rows 1 to 510 are never returned here.
        /// </summary>
        public Q_Chapter_4 this[string id] {
            get {
                for (int a = 0; a < _rows.Length; a++) {
                    // Stops at the first match, so duplicate lineId values always resolve to the
                    // lowest index.
                    if (_rows[a].lineId == id) {
                        return _rows[a];
                    }
                }
                // Reached only after every row was compared; a null id matches only a row whose
                // lineId is itself null.
                return null;
            }
        }

        /// <summary>
        /// Same scan and comparison as the string indexer, but returns true at the first match
        /// instead of the row. It has the same precondition: on the preallocated array the null
        /// first slot throws on the lineId read.
        /// </summary>
        public bool ContainsKey(string key) {
            for (int a = 0; a < _rows.Length; a++) {
                if (_rows[a].lineId == key) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the backing array itself, not a copy. Writing an element through the result
        /// replaces the row every accessor sees, until the next Init assigns a new array; after
        /// that the returned array is detached from the sheet.
        /// </summary>
        public Q_Chapter_4[] ToArray() {
            return _rows;
        }

        /// <summary>
        /// Picks a position with UnityEngine.Random.Range over ints, whose upper bound is
        /// exclusive, so the index runs from 0 to Length-1; with 511 rows any one can come back.
        /// Before Init it returns null, and an empty array would give index 0 and throw.
        /// </summary>
        public Q_Chapter_4 Random() {
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }

        /// <summary>
        /// The fixed-index accessors start here: noneN returns the row at index N, from none at
        /// index 0 to none510 at index 510, and each returns null before Init. Index 0 is the first
        /// row of the first named block, a CameraGoToPosition row with three comma-separated
        /// numbers in Arg1 and "2" in Arg2.
        /// </summary>
        public Q_Chapter_4 none
        {
            get
            {
                return _rows[0];
            }
        }

        /// <summary>
        /// Row 1 is EnableCinematicMode with all five arguments empty.
        /// </summary>
        public Q_Chapter_4 none01
        {
            get
            {
                return _rows[1];
            }
        }

        /// <summary>
        /// Row 2 is CameraGoToZoom with Arg1 "1" and Arg2 "2".
        /// </summary>
        public Q_Chapter_4 none02
        {
            get
            {
                return _rows[2];
            }
        }

        /// <summary>
        /// Row 3 is CharacterSetInActionSlot for Protagonist, with a slot id in Arg2.
        /// </summary>
        public Q_Chapter_4 none03
        {
            get
            {
                return _rows[3];
            }
        }

        /// <summary>
        /// Row 4 is CharacterSetRotation for Protagonist with "210".
        /// </summary>
        public Q_Chapter_4 none04
        {
            get
            {
                return _rows[4];
            }
        }

        /// <summary>
        /// Row 5 is CharacterSetInActionSlot for Cat, with a slot id in Arg2.
        /// </summary>
        public Q_Chapter_4 none05
        {
            get
            {
                return _rows[5];
            }
        }

        /// <summary>
        /// Row 6 sets Cat's rotation to "30".
        /// </summary>
        public Q_Chapter_4 none06
        {
            get
            {
                return _rows[6];
            }
        }

        /// <summary>
        /// Row 7 is WaitForTime "1.00"; the number stays a string in this table.
        /// </summary>
        public Q_Chapter_4 none07
        {
            get
            {
                return _rows[7];
            }
        }

        /// <summary>
        /// Row 8 is ShowMapObject, and the object id in its Arg1 is hidden again by row 12.
        /// </summary>
        public Q_Chapter_4 none08
        {
            get
            {
                return _rows[8];
            }
        }

        /// <summary>
        /// Row 9 sets a Protagonist animation, paired with the Cat animation in row 10.
        /// </summary>
        public Q_Chapter_4 none09
        {
            get
            {
                return _rows[9];
            }
        }

        /// <summary>
        /// Row 10 is the Cat half of the animation pair begun at row 9.
        /// </summary>
        public Q_Chapter_4 none10
        {
            get
            {
                return _rows[10];
            }
        }

        /// <summary>
        /// Row 11 is WaitForTime "3.3".
        /// </summary>
        public Q_Chapter_4 none11
        {
            get
            {
                return _rows[11];
            }
        }

        /// <summary>
        /// Row 12 is HideMapObject with the same Arg1 as row 8.
        /// </summary>
        public Q_Chapter_4 none12
        {
            get
            {
                return _rows[12];
            }
        }

        /// <summary>
        /// Row 13 sets Protagonist's animation to PS_F_ReadingANote.
        /// </summary>
        public Q_Chapter_4 none13
        {
            get
            {
                return _rows[13];
            }
        }

        /// <summary>
        /// Row 14 is WaitForTime "4".
        /// </summary>
        public Q_Chapter_4 none14
        {
            get
            {
                return _rows[14];
            }
        }

        /// <summary>
        /// Row 15 sets DL_F_Surprised on Protagonist_dialog_left; this pattern of an animation row
        /// followed by a ShowDialog row repeats through most of the table.
        /// </summary>
        public Q_Chapter_4 none15
        {
            get
            {
                return _rows[15];
            }
        }

        /// <summary>
        /// Row 16 is ShowDialog with Protagonist Speaking, None and NotVisible on the other side,
        /// and key ch04_s01_d02.
        /// </summary>
        public Q_Chapter_4 none16
        {
            get
            {
                return _rows[16];
            }
        }

        /// <summary>
        /// Row 17 sets DL_F_Happy on the left dialog slot.
        /// </summary>
        public Q_Chapter_4 none17
        {
            get
            {
                return _rows[17];
            }
        }

        /// <summary>
        /// Row 18 is ShowDialog with key ch04_s01_d03.
        /// </summary>
        public Q_Chapter_4 none18
        {
            get
            {
                return _rows[18];
            }
        }

        /// <summary>
        /// Row 19 sets DL_F_Surprised again.
        /// </summary>
        public Q_Chapter_4 none19
        {
            get
            {
                return _rows[19];
            }
        }

        /// <summary>
        /// Row 20 is ShowDialog with key ch04_s01_d04.
        /// </summary>
        public Q_Chapter_4 none20
        {
            get
            {
                return _rows[20];
            }
        }

        /// <summary>
        /// Row 21 is WaitForTime "1.5".
        /// </summary>
        public Q_Chapter_4 none21
        {
            get
            {
                return _rows[21];
            }
        }

        /// <summary>
        /// Row 22 is StartChapter with "4" and "Final Inspection"; the matching FinishChapter "4"
        /// sits at row 503.
        /// </summary>
        public Q_Chapter_4 none22
        {
            get
            {
                return _rows[22];
            }
        }

        /// <summary>
        /// Row 23 sets DL_F_Surprised on Protagonist_dialog_left.
        /// </summary>
        public Q_Chapter_4 none23
        {
            get
            {
                return _rows[23];
            }
        }

        /// <summary>
        /// Row 24 is ShowDialog with key ch04_s01_d05.
        /// </summary>
        public Q_Chapter_4 none24
        {
            get
            {
                return _rows[24];
            }
        }

        /// <summary>
        /// Row 25 is ShowDialog ch04_s01_d06, with no animation row between it and row 24.
        /// </summary>
        public Q_Chapter_4 none25
        {
            get
            {
                return _rows[25];
            }
        }

        /// <summary>
        /// Row 26 sets DL_F_Happy.
        /// </summary>
        public Q_Chapter_4 none26
        {
            get
            {
                return _rows[26];
            }
        }

        /// <summary>
        /// Row 27 is ShowSpeechBubbleAndWaitForIt for Cat with "2" and key ch04_s01_d07.
        /// </summary>
        public Q_Chapter_4 none27
        {
            get
            {
                return _rows[27];
            }
        }

        /// <summary>
        /// Row 28 matches row 27 in every column.
        /// </summary>
        public Q_Chapter_4 none28
        {
            get
            {
                return _rows[28];
            }
        }

        /// <summary>
        /// Row 29 is ShowDialog with Protagonist Speaking and Cat Listening, key ch04_s01_d08.
        /// </summary>
        public Q_Chapter_4 none29
        {
            get
            {
                return _rows[29];
            }
        }

        /// <summary>
        /// Row 30 is WaitForTime "1".
        /// </summary>
        public Q_Chapter_4 none30
        {
            get
            {
                return _rows[30];
            }
        }

        /// <summary>
        /// Row 31 is CameraGoToPosition to "-23.8, 5.0, 5.4" with "2".
        /// </summary>
        public Q_Chapter_4 none31
        {
            get
            {
                return _rows[31];
            }
        }

        /// <summary>
        /// Row 32 is CameraSetZoom "13.3"; the first three blocks close with this command, while
        /// later blocks use CameraGoToZoom.
        /// </summary>
        public Q_Chapter_4 none32
        {
            get
            {
                return _rows[32];
            }
        }

        /// <summary>
        /// Row 33 is DisableCinematicMode, closing the span opened at row 1.
        /// </summary>
        public Q_Chapter_4 none33
        {
            get
            {
                return _rows[33];
            }
        }

        /// <summary>
        /// Row 34 starts Protagonist's Idle behaviour and is the last row of the first named block.
        /// </summary>
        public Q_Chapter_4 none34
        {
            get
            {
                return _rows[34];
            }
        }

        /// <summary>
        /// Row 35 opens Ch4_FeedCat with CameraGoToPosition "-29.5, 7, 10", the same values as row
        /// 0.
        /// </summary>
        public Q_Chapter_4 none35
        {
            get
            {
                return _rows[35];
            }
        }

        /// <summary>
        /// Row 36 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none36
        {
            get
            {
                return _rows[36];
            }
        }

        /// <summary>
        /// Row 37 is CameraGoToZoom "1" with "2".
        /// </summary>
        public Q_Chapter_4 none37
        {
            get
            {
                return _rows[37];
            }
        }

        /// <summary>
        /// Row 38 is CharacterSetPosition for Protagonist, with the coordinates as one string in
        /// Arg2.
        /// </summary>
        public Q_Chapter_4 none38
        {
            get
            {
                return _rows[38];
            }
        }

        /// <summary>
        /// Row 39 sets Protagonist's rotation to "270".
        /// </summary>
        public Q_Chapter_4 none39
        {
            get
            {
                return _rows[39];
            }
        }

        /// <summary>
        /// Row 40 sets DL_F_Idle on the left dialog slot.
        /// </summary>
        public Q_Chapter_4 none40
        {
            get
            {
                return _rows[40];
            }
        }

        /// <summary>
        /// Row 41 is ShowDialog with Protagonist Speaking to Cat Listening, key ch04_s01_d10.
        /// </summary>
        public Q_Chapter_4 none41
        {
            get
            {
                return _rows[41];
            }
        }

        /// <summary>
        /// Row 42 is CharacterGoToPosition for Protagonist.
        /// </summary>
        public Q_Chapter_4 none42
        {
            get
            {
                return _rows[42];
            }
        }

        /// <summary>
        /// Row 43 sets Protagonist's animation to PS_F_PutCatOutside.
        /// </summary>
        public Q_Chapter_4 none43
        {
            get
            {
                return _rows[43];
            }
        }

        /// <summary>
        /// Row 44 is CharacterGoToPosition for Cat.
        /// </summary>
        public Q_Chapter_4 none44
        {
            get
            {
                return _rows[44];
            }
        }

        /// <summary>
        /// Row 45 is WaitForTime "1.7".
        /// </summary>
        public Q_Chapter_4 none45
        {
            get
            {
                return _rows[45];
            }
        }

        /// <summary>
        /// Row 46 is HideCharacter Cat.
        /// </summary>
        public Q_Chapter_4 none46
        {
            get
            {
                return _rows[46];
            }
        }

        /// <summary>
        /// Row 47 is WaitForTime "4".
        /// </summary>
        public Q_Chapter_4 none47
        {
            get
            {
                return _rows[47];
            }
        }

        /// <summary>
        /// Row 48 sets Protagonist's rotation to "340".
        /// </summary>
        public Q_Chapter_4 none48
        {
            get
            {
                return _rows[48];
            }
        }

        /// <summary>
        /// Row 49 sets DL_LookCenterFromLeft and is followed straight away by a second animation
        /// row for the same slot.
        /// </summary>
        public Q_Chapter_4 none49
        {
            get
            {
                return _rows[49];
            }
        }

        /// <summary>
        /// Row 50 sets DL_F_Happy.
        /// </summary>
        public Q_Chapter_4 none50
        {
            get
            {
                return _rows[50];
            }
        }

        /// <summary>
        /// Row 51 is ShowDialog with None and None on the right, key ch04_s02_d01.
        /// </summary>
        public Q_Chapter_4 none51
        {
            get
            {
                return _rows[51];
            }
        }

        /// <summary>
        /// Row 52 sets DL_F_Happy again.
        /// </summary>
        public Q_Chapter_4 none52
        {
            get
            {
                return _rows[52];
            }
        }

        /// <summary>
        /// Row 53 is the second ShowDialog of the s02 group.
        /// </summary>
        public Q_Chapter_4 none53
        {
            get
            {
                return _rows[53];
            }
        }

        /// <summary>
        /// Row 54 is ShowDialog ch04_s02_d03, with no animation row before it.
        /// </summary>
        public Q_Chapter_4 none54
        {
            get
            {
                return _rows[54];
            }
        }

        /// <summary>
        /// Row 55 is CameraGoToPosition with the same values as row 31.
        /// </summary>
        public Q_Chapter_4 none55
        {
            get
            {
                return _rows[55];
            }
        }

        /// <summary>
        /// Row 56 is CameraSetZoom "13.3".
        /// </summary>
        public Q_Chapter_4 none56
        {
            get
            {
                return _rows[56];
            }
        }

        /// <summary>
        /// Row 57 is DisableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none57
        {
            get
            {
                return _rows[57];
            }
        }

        /// <summary>
        /// Row 58 starts Protagonist's GoAroundRoom behaviour and ends the FeedCat block.
        /// </summary>
        public Q_Chapter_4 none58
        {
            get
            {
                return _rows[58];
            }
        }

        /// <summary>
        /// Row 59 opens Ch4_Salmon with CameraGoToPosition "-25, 7, 10".
        /// </summary>
        public Q_Chapter_4 none59
        {
            get
            {
                return _rows[59];
            }
        }

        /// <summary>
        /// Row 60 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none60
        {
            get
            {
                return _rows[60];
            }
        }

        /// <summary>
        /// Row 61 is CameraGoToZoom "1".
        /// </summary>
        public Q_Chapter_4 none61
        {
            get
            {
                return _rows[61];
            }
        }

        /// <summary>
        /// Row 62 is HideMapObject p_BoxofSalmon.
        /// </summary>
        public Q_Chapter_4 none62
        {
            get
            {
                return _rows[62];
            }
        }

        /// <summary>
        /// Row 63 is CharacterSetPosition for Owner.
        /// </summary>
        public Q_Chapter_4 none63
        {
            get
            {
                return _rows[63];
            }
        }

        /// <summary>
        /// Row 64 is CharacterSetPosition for Protagonist.
        /// </summary>
        public Q_Chapter_4 none64
        {
            get
            {
                return _rows[64];
            }
        }

        /// <summary>
        /// Row 65 sets Owner's rotation to "0".
        /// </summary>
        public Q_Chapter_4 none65
        {
            get
            {
                return _rows[65];
            }
        }

        /// <summary>
        /// Row 66 sets Protagonist's rotation to "250".
        /// </summary>
        public Q_Chapter_4 none66
        {
            get
            {
                return _rows[66];
            }
        }

        /// <summary>
        /// Row 67 is WaitForTime "2.00".
        /// </summary>
        public Q_Chapter_4 none67
        {
            get
            {
                return _rows[67];
            }
        }

        /// <summary>
        /// Row 68 sets DL_F_Surprised on Owner_dialog_right.
        /// </summary>
        public Q_Chapter_4 none68
        {
            get
            {
                return _rows[68];
            }
        }

        /// <summary>
        /// Row 69 is ShowDialog with Protagonist Listening and Owner Speaking, key ch04_s03_d01.
        /// </summary>
        public Q_Chapter_4 none69
        {
            get
            {
                return _rows[69];
            }
        }

        /// <summary>
        /// Row 70 sets DL_F_Happy on Protagonist_dialog_left, and its Arg3 holds "Owner".
        /// </summary>
        public Q_Chapter_4 none70
        {
            get
            {
                return _rows[70];
            }
        }

        /// <summary>
        /// Row 71 is ShowDialog with the roles reversed, Protagonist Speaking, key ch04_s03_d02.
        /// </summary>
        public Q_Chapter_4 none71
        {
            get
            {
                return _rows[71];
            }
        }

        /// <summary>
        /// Row 72 sets DL_F_Excited.
        /// </summary>
        public Q_Chapter_4 none72
        {
            get
            {
                return _rows[72];
            }
        }

        /// <summary>
        /// Row 73 is ShowDialog ch04_s03_d03.
        /// </summary>
        public Q_Chapter_4 none73
        {
            get
            {
                return _rows[73];
            }
        }

        /// <summary>
        /// Row 74 sets DL_F_Surprised on Owner_dialog_right.
        /// </summary>
        public Q_Chapter_4 none74
        {
            get
            {
                return _rows[74];
            }
        }

        /// <summary>
        /// Row 75 is ShowDialog ch04_s03_d04 with Owner Speaking.
        /// </summary>
        public Q_Chapter_4 none75
        {
            get
            {
                return _rows[75];
            }
        }

        /// <summary>
        /// Row 76 sets DL_F_Happy on Owner_dialog_right.
        /// </summary>
        public Q_Chapter_4 none76
        {
            get
            {
                return _rows[76];
            }
        }

        /// <summary>
        /// Row 77 is ShowDialog ch04_s03_d05.
        /// </summary>
        public Q_Chapter_4 none77
        {
            get
            {
                return _rows[77];
            }
        }

        /// <summary>
        /// Row 78 sets DL_F_Surprised on the left slot.
        /// </summary>
        public Q_Chapter_4 none78
        {
            get
            {
                return _rows[78];
            }
        }

        /// <summary>
        /// Row 79 is ShowDialog ch04_s03_d06.
        /// </summary>
        public Q_Chapter_4 none79
        {
            get
            {
                return _rows[79];
            }
        }

        /// <summary>
        /// Row 80 is CameraGoToPosition with the same values as row 59.
        /// </summary>
        public Q_Chapter_4 none80
        {
            get
            {
                return _rows[80];
            }
        }

        /// <summary>
        /// Row 81 is CameraSetZoom "13.3".
        /// </summary>
        public Q_Chapter_4 none81
        {
            get
            {
                return _rows[81];
            }
        }

        /// <summary>
        /// Row 82 is DisableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none82
        {
            get
            {
                return _rows[82];
            }
        }

        /// <summary>
        /// Row 83 starts Owner's Idle behaviour.
        /// </summary>
        public Q_Chapter_4 none83
        {
            get
            {
                return _rows[83];
            }
        }

        /// <summary>
        /// Row 84 starts Protagonist's Idle behaviour and closes the block begun at row 59.
        /// </summary>
        public Q_Chapter_4 none84
        {
            get
            {
                return _rows[84];
            }
        }

        /// <summary>
        /// Row 85 opens the next named block with CameraGoToPosition "-25, 7, 10".
        /// </summary>
        public Q_Chapter_4 none85
        {
            get
            {
                return _rows[85];
            }
        }

        /// <summary>
        /// Row 86 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none86
        {
            get
            {
                return _rows[86];
            }
        }

        /// <summary>
        /// Row 87 is CameraGoToZoom "1".
        /// </summary>
        public Q_Chapter_4 none87
        {
            get
            {
                return _rows[87];
            }
        }

        /// <summary>
        /// Row 88 places Owner at the same coordinates as row 63.
        /// </summary>
        public Q_Chapter_4 none88
        {
            get
            {
                return _rows[88];
            }
        }

        /// <summary>
        /// Row 89 places Protagonist at the same coordinates as row 64.
        /// </summary>
        public Q_Chapter_4 none89
        {
            get
            {
                return _rows[89];
            }
        }

        /// <summary>
        /// Row 90 sets Owner's rotation to "0".
        /// </summary>
        public Q_Chapter_4 none90
        {
            get
            {
                return _rows[90];
            }
        }

        /// <summary>
        /// Row 91 sets Protagonist's rotation to "250".
        /// </summary>
        public Q_Chapter_4 none91
        {
            get
            {
                return _rows[91];
            }
        }

        /// <summary>
        /// Row 92 is WaitForTime "2.00".
        /// </summary>
        public Q_Chapter_4 none92
        {
            get
            {
                return _rows[92];
            }
        }

        /// <summary>
        /// Row 93 is ShowDialog ch04_s04_d01, with no animation row before it.
        /// </summary>
        public Q_Chapter_4 none93
        {
            get
            {
                return _rows[93];
            }
        }

        /// <summary>
        /// Row 94 sets DL_F_Happy on the left slot.
        /// </summary>
        public Q_Chapter_4 none94
        {
            get
            {
                return _rows[94];
            }
        }

        /// <summary>
        /// Row 95 is ShowDialog ch04_s04_d02.
        /// </summary>
        public Q_Chapter_4 none95
        {
            get
            {
                return _rows[95];
            }
        }

        /// <summary>
        /// Row 96 sets DL_F_Happy on Owner_dialog_right.
        /// </summary>
        public Q_Chapter_4 none96
        {
            get
            {
                return _rows[96];
            }
        }

        /// <summary>
        /// Row 97 is ShowDialog ch04_s04_d03.
        /// </summary>
        public Q_Chapter_4 none97
        {
            get
            {
                return _rows[97];
            }
        }

        /// <summary>
        /// Row 98 sets DL_F_Wink on Owner_dialog_right.
        /// </summary>
        public Q_Chapter_4 none98
        {
            get
            {
                return _rows[98];
            }
        }

        /// <summary>
        /// Row 99 is ShowDialog ch04_s04_d04.
        /// </summary>
        public Q_Chapter_4 none99
        {
            get
            {
                return _rows[99];
            }
        }

        /// <summary>
        /// Row 100 sets DL_F_Happy on Owner_dialog_right.
        /// </summary>
        public Q_Chapter_4 none100
        {
            get
            {
                return _rows[100];
            }
        }

        /// <summary>
        /// Row 101 is ShowDialog ch04_s04_d05.
        /// </summary>
        public Q_Chapter_4 none101
        {
            get
            {
                return _rows[101];
            }
        }

        /// <summary>
        /// Row 102 moves Owner toward "-14.5, 5, 4.5".
        /// </summary>
        public Q_Chapter_4 none102
        {
            get
            {
                return _rows[102];
            }
        }

        /// <summary>
        /// Row 103 is WaitForTime "4.50".
        /// </summary>
        public Q_Chapter_4 none103
        {
            get
            {
                return _rows[103];
            }
        }

        /// <summary>
        /// Row 104 is CharacterGoToPosition for Protagonist.
        /// </summary>
        public Q_Chapter_4 none104
        {
            get
            {
                return _rows[104];
            }
        }

        /// <summary>
        /// Row 105 is WaitForTime "3.00".
        /// </summary>
        public Q_Chapter_4 none105
        {
            get
            {
                return _rows[105];
            }
        }

        /// <summary>
        /// Row 106 is HideCharacter Owner.
        /// </summary>
        public Q_Chapter_4 none106
        {
            get
            {
                return _rows[106];
            }
        }

        /// <summary>
        /// Row 107 is ShowCharacter DeliveryGuy, the first row naming that character.
        /// </summary>
        public Q_Chapter_4 none107
        {
            get
            {
                return _rows[107];
            }
        }

        /// <summary>
        /// Row 108 is CharacterSetPosition for DeliveryGuy.
        /// </summary>
        public Q_Chapter_4 none108
        {
            get
            {
                return _rows[108];
            }
        }

        /// <summary>
        /// Row 109 is CharacterGoToPosition for DeliveryGuy.
        /// </summary>
        public Q_Chapter_4 none109
        {
            get
            {
                return _rows[109];
            }
        }

        /// <summary>
        /// Row 110 is WaitForTime "1.00".
        /// </summary>
        public Q_Chapter_4 none110
        {
            get
            {
                return _rows[110];
            }
        }

        /// <summary>
        /// Row 111 sets Protagonist's rotation to "270".
        /// </summary>
        public Q_Chapter_4 none111
        {
            get
            {
                return _rows[111];
            }
        }

        /// <summary>
        /// Row 112 sets DL_F_Surprised.
        /// </summary>
        public Q_Chapter_4 none112
        {
            get
            {
                return _rows[112];
            }
        }

        /// <summary>
        /// Row 113 is ShowDialog with None and None on the right, key ch04_s04_d06.
        /// </summary>
        public Q_Chapter_4 none113
        {
            get
            {
                return _rows[113];
            }
        }

        /// <summary>
        /// Row 114 sets DL_M_Happy on DeliveryGuy_dialog_right.
        /// </summary>
        public Q_Chapter_4 none114
        {
            get
            {
                return _rows[114];
            }
        }

        /// <summary>
        /// Row 115 is ShowDialog ch04_s04_d07 with DeliveryGuy Speaking.
        /// </summary>
        public Q_Chapter_4 none115
        {
            get
            {
                return _rows[115];
            }
        }

        /// <summary>
        /// Row 116 sets DL_F_Surprised.
        /// </summary>
        public Q_Chapter_4 none116
        {
            get
            {
                return _rows[116];
            }
        }

        /// <summary>
        /// Row 117 is ShowDialog ch04_s04_d08.
        /// </summary>
        public Q_Chapter_4 none117
        {
            get
            {
                return _rows[117];
            }
        }

        /// <summary>
        /// Row 118 sets DL_M_Happy on the right slot.
        /// </summary>
        public Q_Chapter_4 none118
        {
            get
            {
                return _rows[118];
            }
        }

        /// <summary>
        /// Row 119 is ShowDialog ch04_s04_d09.
        /// </summary>
        public Q_Chapter_4 none119
        {
            get
            {
                return _rows[119];
            }
        }

        /// <summary>
        /// Row 120 sets DL_F_Happy.
        /// </summary>
        public Q_Chapter_4 none120
        {
            get
            {
                return _rows[120];
            }
        }

        /// <summary>
        /// Row 121 is ShowDialog ch04_s04_d10.
        /// </summary>
        public Q_Chapter_4 none121
        {
            get
            {
                return _rows[121];
            }
        }

        /// <summary>
        /// Row 122 sets DL_M_Surprised.
        /// </summary>
        public Q_Chapter_4 none122
        {
            get
            {
                return _rows[122];
            }
        }

        /// <summary>
        /// Row 123 is ShowDialog ch04_s04_d11.
        /// </summary>
        public Q_Chapter_4 none123
        {
            get
            {
                return _rows[123];
            }
        }

        /// <summary>
        /// Row 124 sets DL_F_Excited.
        /// </summary>
        public Q_Chapter_4 none124
        {
            get
            {
                return _rows[124];
            }
        }

        /// <summary>
        /// Row 125 is ShowDialog ch04_s04_d12.
        /// </summary>
        public Q_Chapter_4 none125
        {
            get
            {
                return _rows[125];
            }
        }

        /// <summary>
        /// Row 126 sets DL_M_Nostalgia.
        /// </summary>
        public Q_Chapter_4 none126
        {
            get
            {
                return _rows[126];
            }
        }

        /// <summary>
        /// Row 127 is ShowDialog ch04_s04_d13.
        /// </summary>
        public Q_Chapter_4 none127
        {
            get
            {
                return _rows[127];
            }
        }

        /// <summary>
        /// Row 128 sets DL_F_LaughSmall.
        /// </summary>
        public Q_Chapter_4 none128
        {
            get
            {
                return _rows[128];
            }
        }

        /// <summary>
        /// Row 129 is ShowDialog ch04_s04_d14, the last of the alternating exchange that began at
        /// row 114.
        /// </summary>
        public Q_Chapter_4 none129
        {
            get
            {
                return _rows[129];
            }
        }

        /// <summary>
        /// Row 130 moves Protagonist toward "-15, 5, 5.5".
        /// </summary>
        public Q_Chapter_4 none130
        {
            get
            {
                return _rows[130];
            }
        }

        /// <summary>
        /// Row 131 is WaitForTime "3.50".
        /// </summary>
        public Q_Chapter_4 none131
        {
            get
            {
                return _rows[131];
            }
        }

        /// <summary>
        /// Row 132 is HideCharacter Protagonist.
        /// </summary>
        public Q_Chapter_4 none132
        {
            get
            {
                return _rows[132];
            }
        }

        /// <summary>
        /// Row 133 sets DeliveryGuy's rotation to "320".
        /// </summary>
        public Q_Chapter_4 none133
        {
            get
            {
                return _rows[133];
            }
        }

        /// <summary>
        /// Row 134 sets DL_M_Worried.
        /// </summary>
        public Q_Chapter_4 none134
        {
            get
            {
                return _rows[134];
            }
        }

        /// <summary>
        /// Row 135 is ShowDialog with "None" in both left columns and DeliveryGuy Speaking, key
        /// ch04_s04_d15.
        /// </summary>
        public Q_Chapter_4 none135
        {
            get
            {
                return _rows[135];
            }
        }

        /// <summary>
        /// Row 136 is CameraGoToPosition "-26, 7, 10".
        /// </summary>
        public Q_Chapter_4 none136
        {
            get
            {
                return _rows[136];
            }
        }

        /// <summary>
        /// Row 137 closes the block with CameraGoToZoom "13.3", where the three earlier blocks used
        /// CameraSetZoom.
        /// </summary>
        public Q_Chapter_4 none137
        {
            get
            {
                return _rows[137];
            }
        }

        /// <summary>
        /// Row 138 is DisableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none138
        {
            get
            {
                return _rows[138];
            }
        }

        /// <summary>
        /// Row 139 starts DeliveryGuy's Idle behaviour and ends the block begun at row 85.
        /// </summary>
        public Q_Chapter_4 none139
        {
            get
            {
                return _rows[139];
            }
        }

        /// <summary>
        /// Row 140 opens Ch4_Secret with the same camera values as row 136.
        /// </summary>
        public Q_Chapter_4 none140
        {
            get
            {
                return _rows[140];
            }
        }

        /// <summary>
        /// Row 141 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none141
        {
            get
            {
                return _rows[141];
            }
        }

        /// <summary>
        /// Row 142 is CameraGoToZoom "1".
        /// </summary>
        public Q_Chapter_4 none142
        {
            get
            {
                return _rows[142];
            }
        }

        /// <summary>
        /// Row 143 is CharacterSetPosition for DeliveryGuy.
        /// </summary>
        public Q_Chapter_4 none143
        {
            get
            {
                return _rows[143];
            }
        }

        /// <summary>
        /// Row 144 sets DeliveryGuy's rotation to "310".
        /// </summary>
        public Q_Chapter_4 none144
        {
            get
            {
                return _rows[144];
            }
        }

        /// <summary>
        /// Row 145 sets DL_M_Sad.
        /// </summary>
        public Q_Chapter_4 none145
        {
            get
            {
                return _rows[145];
            }
        }

        /// <summary>
        /// Row 146 is ShowDialog ch04_s05_d01.
        /// </summary>
        public Q_Chapter_4 none146
        {
            get
            {
                return _rows[146];
            }
        }

        /// <summary>
        /// Row 147 sets DL_M_Idle.
        /// </summary>
        public Q_Chapter_4 none147
        {
            get
            {
                return _rows[147];
            }
        }

        /// <summary>
        /// Row 148 is ShowDialog ch04_s05_d02.
        /// </summary>
        public Q_Chapter_4 none148
        {
            get
            {
                return _rows[148];
            }
        }

        /// <summary>
        /// Row 149 sets DL_M_Surprised.
        /// </summary>
        public Q_Chapter_4 none149
        {
            get
            {
                return _rows[149];
            }
        }

        /// <summary>
        /// Row 150 is ShowDialog ch04_s05_d03.
        /// </summary>
        public Q_Chapter_4 none150
        {
            get
            {
                return _rows[150];
            }
        }

        /// <summary>
        /// Row 151 sets DL_F_Confused on DeliveryGuy_dialog_right.
        /// </summary>
        public Q_Chapter_4 none151
        {
            get
            {
                return _rows[151];
            }
        }

        /// <summary>
        /// Row 152 is ShowDialog ch04_s05_d04.
        /// </summary>
        public Q_Chapter_4 none152
        {
            get
            {
                return _rows[152];
            }
        }

        /// <summary>
        /// Row 153 sets DL_M_Sad.
        /// </summary>
        public Q_Chapter_4 none153
        {
            get
            {
                return _rows[153];
            }
        }

        /// <summary>
        /// Row 154 is ShowDialog ch04_s05_d05.
        /// </summary>
        public Q_Chapter_4 none154
        {
            get
            {
                return _rows[154];
            }
        }

        /// <summary>
        /// Row 155 sets DL_M_Happy.
        /// </summary>
        public Q_Chapter_4 none155
        {
            get
            {
                return _rows[155];
            }
        }

        /// <summary>
        /// Row 156 is ShowDialog ch04_s05_d06.
        /// </summary>
        public Q_Chapter_4 none156
        {
            get
            {
                return _rows[156];
            }
        }

        /// <summary>
        /// Row 157 is FadeMapScene, paired with UnfadeMapScene at row 163.
        /// </summary>
        public Q_Chapter_4 none157
        {
            get
            {
                return _rows[157];
            }
        }

        /// <summary>
        /// Row 158 is WaitForTime "2".
        /// </summary>
        public Q_Chapter_4 none158
        {
            get
            {
                return _rows[158];
            }
        }

        /// <summary>
        /// Row 159 is ShowOverlayMessage whose Arg1 holds literal text instead of a ch04_ key.
        /// </summary>
        public Q_Chapter_4 none159
        {
            get
            {
                return _rows[159];
            }
        }

        /// <summary>
        /// Row 160 is WaitForTime "2".
        /// </summary>
        public Q_Chapter_4 none160
        {
            get
            {
                return _rows[160];
            }
        }

        /// <summary>
        /// Row 161 is HideOverlayMessage.
        /// </summary>
        public Q_Chapter_4 none161
        {
            get
            {
                return _rows[161];
            }
        }

        /// <summary>
        /// Row 162 is HideCharacter DeliveryGuy.
        /// </summary>
        public Q_Chapter_4 none162
        {
            get
            {
                return _rows[162];
            }
        }

        /// <summary>
        /// Row 163 is UnfadeMapScene.
        /// </summary>
        public Q_Chapter_4 none163
        {
            get
            {
                return _rows[163];
            }
        }

        /// <summary>
        /// Row 164 is the only CameraSetPosition row in the table, with "2" in Arg2 like the
        /// CameraGoToPosition rows.
        /// </summary>
        public Q_Chapter_4 none164
        {
            get
            {
                return _rows[164];
            }
        }

        /// <summary>
        /// Row 165 is CameraGoToZoom "4".
        /// </summary>
        public Q_Chapter_4 none165
        {
            get
            {
                return _rows[165];
            }
        }

        /// <summary>
        /// Row 166 places Protagonist at "-31.5, 4.5, 7.5".
        /// </summary>
        public Q_Chapter_4 none166
        {
            get
            {
                return _rows[166];
            }
        }

        /// <summary>
        /// Row 167 sets Protagonist's rotation to "90".
        /// </summary>
        public Q_Chapter_4 none167
        {
            get
            {
                return _rows[167];
            }
        }

        /// <summary>
        /// Row 168 is CharacterSetPosition for Owner.
        /// </summary>
        public Q_Chapter_4 none168
        {
            get
            {
                return _rows[168];
            }
        }

        /// <summary>
        /// Row 169 sets Owner's rotation to "270".
        /// </summary>
        public Q_Chapter_4 none169
        {
            get
            {
                return _rows[169];
            }
        }

        /// <summary>
        /// Row 170 is CharacterSetPosition for Inspector, the first row naming that character.
        /// </summary>
        public Q_Chapter_4 none170
        {
            get
            {
                return _rows[170];
            }
        }

        /// <summary>
        /// Row 171 is CharacterGoToPosition for Protagonist.
        /// </summary>
        public Q_Chapter_4 none171
        {
            get
            {
                return _rows[171];
            }
        }

        /// <summary>
        /// Row 172 moves Inspector toward "-26.6, 5, 2.5".
        /// </summary>
        public Q_Chapter_4 none172
        {
            get
            {
                return _rows[172];
            }
        }

        /// <summary>
        /// Row 173 sets Inspector's rotation to "90".
        /// </summary>
        public Q_Chapter_4 none173
        {
            get
            {
                return _rows[173];
            }
        }

        /// <summary>
        /// Row 174 sets DL_F_Surprised.
        /// </summary>
        public Q_Chapter_4 none174
        {
            get
            {
                return _rows[174];
            }
        }

        /// <summary>
        /// Row 175 is ShowDialog ch04_s06_d01.
        /// </summary>
        public Q_Chapter_4 none175
        {
            get
            {
                return _rows[175];
            }
        }

        /// <summary>
        /// Row 176 sets DL_F_Surprised on Owner_dialog_left; row 180 uses Owner_dialog_right
        /// instead.
        /// </summary>
        public Q_Chapter_4 none176
        {
            get
            {
                return _rows[176];
            }
        }

        /// <summary>
        /// Row 177 is ShowDialog ch04_s06_d02 with Owner Speaking.
        /// </summary>
        public Q_Chapter_4 none177
        {
            get
            {
                return _rows[177];
            }
        }

        /// <summary>
        /// Row 178 sets DL_F_Happy.
        /// </summary>
        public Q_Chapter_4 none178
        {
            get
            {
                return _rows[178];
            }
        }

        /// <summary>
        /// Row 179 is ShowDialog ch04_s06_d03.
        /// </summary>
        public Q_Chapter_4 none179
        {
            get
            {
                return _rows[179];
            }
        }

        /// <summary>
        /// Row 180 sets DL_F_Happy on Owner_dialog_right.
        /// </summary>
        public Q_Chapter_4 none180
        {
            get
            {
                return _rows[180];
            }
        }

        /// <summary>
        /// Row 181 is ShowDialog ch04_s06_d04.
        /// </summary>
        public Q_Chapter_4 none181
        {
            get
            {
                return _rows[181];
            }
        }

        /// <summary>
        /// Row 182 sets DL_F_LaughSmall.
        /// </summary>
        public Q_Chapter_4 none182
        {
            get
            {
                return _rows[182];
            }
        }

        /// <summary>
        /// Row 183 is ShowDialog ch04_s06_d05.
        /// </summary>
        public Q_Chapter_4 none183
        {
            get
            {
                return _rows[183];
            }
        }

        /// <summary>
        /// Row 184 is CameraGoToPosition "-27.5, 5, 7.5".
        /// </summary>
        public Q_Chapter_4 none184
        {
            get
            {
                return _rows[184];
            }
        }

        /// <summary>
        /// Row 185 is CameraGoToZoom "13.3".
        /// </summary>
        public Q_Chapter_4 none185
        {
            get
            {
                return _rows[185];
            }
        }

        /// <summary>
        /// Row 186 is DisableCinematicMode, closing the span opened at row 141.
        /// </summary>
        public Q_Chapter_4 none186
        {
            get
            {
                return _rows[186];
            }
        }

        /// <summary>
        /// Row 187 starts Protagonist's Idle behaviour.
        /// </summary>
        public Q_Chapter_4 none187
        {
            get
            {
                return _rows[187];
            }
        }

        /// <summary>
        /// Row 188 starts Owner's Idle behaviour.
        /// </summary>
        public Q_Chapter_4 none188
        {
            get
            {
                return _rows[188];
            }
        }

        /// <summary>
        /// Row 189 starts Inspector's GoAroundRoom behaviour and ends the block begun at row 140.
        /// </summary>
        public Q_Chapter_4 none189
        {
            get
            {
                return _rows[189];
            }
        }

        /// <summary>
        /// Row 190 opens Ch4_Coffee with CameraGoToPosition "-24.5, 5, 7".
        /// </summary>
        public Q_Chapter_4 none190
        {
            get
            {
                return _rows[190];
            }
        }

        /// <summary>
        /// Row 191 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none191
        {
            get
            {
                return _rows[191];
            }
        }

        /// <summary>
        /// Row 192 is CameraGoToZoom "4".
        /// </summary>
        public Q_Chapter_4 none192
        {
            get
            {
                return _rows[192];
            }
        }

        /// <summary>
        /// Row 193 is CharacterSetPosition for Owner.
        /// </summary>
        public Q_Chapter_4 none193
        {
            get
            {
                return _rows[193];
            }
        }

        /// <summary>
        /// Row 194 sets Owner's rotation to "200".
        /// </summary>
        public Q_Chapter_4 none194
        {
            get
            {
                return _rows[194];
            }
        }

        /// <summary>
        /// Row 195 places Protagonist at "-23.8, 5.5, 4.7", which row 222 reuses.
        /// </summary>
        public Q_Chapter_4 none195
        {
            get
            {
                return _rows[195];
            }
        }

        /// <summary>
        /// Row 196 sets Protagonist's rotation to "340".
        /// </summary>
        public Q_Chapter_4 none196
        {
            get
            {
                return _rows[196];
            }
        }

        /// <summary>
        /// Row 197 places Inspector at the point row 172 sent it toward.
        /// </summary>
        public Q_Chapter_4 none197
        {
            get
            {
                return _rows[197];
            }
        }

        /// <summary>
        /// Row 198 sets Protagonist's animation to PS_F_MakeCoffee.
        /// </summary>
        public Q_Chapter_4 none198
        {
            get
            {
                return _rows[198];
            }
        }

        /// <summary>
        /// Row 199 is WaitForTime "8.0".
        /// </summary>
        public Q_Chapter_4 none199
        {
            get
            {
                return _rows[199];
            }
        }

        /// <summary>
        /// Row 200 sets DL_F_DrinkCoffee on Owner_dialog_right.
        /// </summary>
        public Q_Chapter_4 none200
        {
            get
            {
                return _rows[200];
            }
        }

        /// <summary>
        /// Row 201 is ShowDialog ch04_s07_d01.
        /// </summary>
        public Q_Chapter_4 none201
        {
            get
            {
                return _rows[201];
            }
        }

        /// <summary>
        /// Row 202 sets DL_F_Worried.
        /// </summary>
        public Q_Chapter_4 none202
        {
            get
            {
                return _rows[202];
            }
        }

        /// <summary>
        /// Row 203 is ShowDialog ch04_s07_d02.
        /// </summary>
        public Q_Chapter_4 none203
        {
            get
            {
                return _rows[203];
            }
        }

        /// <summary>
        /// Row 204 sets DL_F_DrinkCoffee again.
        /// </summary>
        public Q_Chapter_4 none204
        {
            get
            {
                return _rows[204];
            }
        }

        /// <summary>
        /// Row 205 is ShowDialog ch04_s07_d03.
        /// </summary>
        public Q_Chapter_4 none205
        {
            get
            {
                return _rows[205];
            }
        }

        /// <summary>
        /// Row 206 sets DL_F_DrinkCoffee a third time.
        /// </summary>
        public Q_Chapter_4 none206
        {
            get
            {
                return _rows[206];
            }
        }

        /// <summary>
        /// Row 207 is ShowDialog ch04_s07_d04.
        /// </summary>
        public Q_Chapter_4 none207
        {
            get
            {
                return _rows[207];
            }
        }

        /// <summary>
        /// Row 208 moves Inspector toward "-24.5, 5, 5".
        /// </summary>
        public Q_Chapter_4 none208
        {
            get
            {
                return _rows[208];
            }
        }

        /// <summary>
        /// Row 209 is the first WaitForCharacterReachedDestination row; rows 297 to 299 and 493 to
        /// 494 use the same command.
        /// </summary>
        public Q_Chapter_4 none209
        {
            get
            {
                return _rows[209];
            }
        }

        /// <summary>
        /// Row 210 sets Inspector's rotation to "10".
        /// </summary>
        public Q_Chapter_4 none210
        {
            get
            {
                return _rows[210];
            }
        }

        /// <summary>
        /// Row 211 sets DL_M_Idle on Inspector_dialog_right.
        /// </summary>
        public Q_Chapter_4 none211
        {
            get
            {
                return _rows[211];
            }
        }

        /// <summary>
        /// Row 212 is ShowDialog ch04_s07_d05 with Inspector Speaking.
        /// </summary>
        public Q_Chapter_4 none212
        {
            get
            {
                return _rows[212];
            }
        }

        /// <summary>
        /// Row 213 is CameraGoToPosition with the same values as row 190.
        /// </summary>
        public Q_Chapter_4 none213
        {
            get
            {
                return _rows[213];
            }
        }

        /// <summary>
        /// Row 214 is CameraGoToZoom "13.3".
        /// </summary>
        public Q_Chapter_4 none214
        {
            get
            {
                return _rows[214];
            }
        }

        /// <summary>
        /// Row 215 is DisableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none215
        {
            get
            {
                return _rows[215];
            }
        }

        /// <summary>
        /// Row 216 starts Protagonist's Idle behaviour.
        /// </summary>
        public Q_Chapter_4 none216
        {
            get
            {
                return _rows[216];
            }
        }

        /// <summary>
        /// Row 217 starts Inspector's Idle behaviour.
        /// </summary>
        public Q_Chapter_4 none217
        {
            get
            {
                return _rows[217];
            }
        }

        /// <summary>
        /// Row 218 starts Owner's Idle behaviour and ends the Coffee block.
        /// </summary>
        public Q_Chapter_4 none218
        {
            get
            {
                return _rows[218];
            }
        }

        /// <summary>
        /// Row 219 opens Ch4_Results with CameraGoToPosition "-24.5, 5, 7.5".
        /// </summary>
        public Q_Chapter_4 none219
        {
            get
            {
                return _rows[219];
            }
        }

        /// <summary>
        /// Row 220 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none220
        {
            get
            {
                return _rows[220];
            }
        }

        /// <summary>
        /// Row 221 is CameraGoToZoom "4".
        /// </summary>
        public Q_Chapter_4 none221
        {
            get
            {
                return _rows[221];
            }
        }

        /// <summary>
        /// Row 222 places Protagonist at the coordinates of row 195.
        /// </summary>
        public Q_Chapter_4 none222
        {
            get
            {
                return _rows[222];
            }
        }

        /// <summary>
        /// Row 223 sets Protagonist's rotation to "10".
        /// </summary>
        public Q_Chapter_4 none223
        {
            get
            {
                return _rows[223];
            }
        }

        /// <summary>
        /// Row 224 places Inspector at the point row 208 moved it toward.
        /// </summary>
        public Q_Chapter_4 none224
        {
            get
            {
                return _rows[224];
            }
        }

        /// <summary>
        /// Row 225 sets Inspector's rotation to "10".
        /// </summary>
        public Q_Chapter_4 none225
        {
            get
            {
                return _rows[225];
            }
        }

        /// <summary>
        /// Row 226 is CharacterSetPosition for Owner.
        /// </summary>
        public Q_Chapter_4 none226
        {
            get
            {
                return _rows[226];
            }
        }

        /// <summary>
        /// Row 227 sets Owner's rotation to "200".
        /// </summary>
        public Q_Chapter_4 none227
        {
            get
            {
                return _rows[227];
            }
        }

        /// <summary>
        /// Row 228 sets DL_M_Idle on Inspector_dialog_right.
        /// </summary>
        public Q_Chapter_4 none228
        {
            get
            {
                return _rows[228];
            }
        }

        /// <summary>
        /// Row 229 is ShowDialog with Owner Listening and Inspector Speaking, key ch04_s08_d01.
        /// </summary>
        public Q_Chapter_4 none229
        {
            get
            {
                return _rows[229];
            }
        }

        /// <summary>
        /// Row 230 sets DL_F_Scared on Owner_dialog_left.
        /// </summary>
        public Q_Chapter_4 none230
        {
            get
            {
                return _rows[230];
            }
        }

        /// <summary>
        /// Row 231 is ShowDialog ch04_s08_d02.
        /// </summary>
        public Q_Chapter_4 none231
        {
            get
            {
                return _rows[231];
            }
        }

        /// <summary>
        /// Row 232 sets PS_M_Idle on Inspector_dialog_right.
        /// </summary>
        public Q_Chapter_4 none232
        {
            get
            {
                return _rows[232];
            }
        }

        /// <summary>
        /// Row 233 is ShowDialog ch04_s08_d03.
        /// </summary>
        public Q_Chapter_4 none233
        {
            get
            {
                return _rows[233];
            }
        }

        /// <summary>
        /// Row 234 sets DL_F_Sad on Owner_dialog_left.
        /// </summary>
        public Q_Chapter_4 none234
        {
            get
            {
                return _rows[234];
            }
        }

        /// <summary>
        /// Row 235 is ShowDialog ch04_s08_d04.
        /// </summary>
        public Q_Chapter_4 none235
        {
            get
            {
                return _rows[235];
            }
        }

        /// <summary>
        /// Row 236 sets DL_M_Happy on the Inspector slot.
        /// </summary>
        public Q_Chapter_4 none236
        {
            get
            {
                return _rows[236];
            }
        }

        /// <summary>
        /// Row 237 is ShowDialog ch04_s08_d05.
        /// </summary>
        public Q_Chapter_4 none237
        {
            get
            {
                return _rows[237];
            }
        }

        /// <summary>
        /// Row 238 is the only ShowDiscoveryAndWaitForIt row, with values in Arg1 to Arg3.
        /// </summary>
        public Q_Chapter_4 none238
        {
            get
            {
                return _rows[238];
            }
        }

        /// <summary>
        /// Row 239 sets DL_M_Idle on the Inspector slot.
        /// </summary>
        public Q_Chapter_4 none239
        {
            get
            {
                return _rows[239];
            }
        }

        /// <summary>
        /// Row 240 is ShowDialog ch04_s09_d01.
        /// </summary>
        public Q_Chapter_4 none240
        {
            get
            {
                return _rows[240];
            }
        }

        /// <summary>
        /// Row 241 sets DL_F_Surprised on Owner_dialog_left.
        /// </summary>
        public Q_Chapter_4 none241
        {
            get
            {
                return _rows[241];
            }
        }

        /// <summary>
        /// Row 242 is ShowDialog ch04_s09_d02.
        /// </summary>
        public Q_Chapter_4 none242
        {
            get
            {
                return _rows[242];
            }
        }

        /// <summary>
        /// Row 243 sets DL_M_Annoyed on the Inspector slot.
        /// </summary>
        public Q_Chapter_4 none243
        {
            get
            {
                return _rows[243];
            }
        }

        /// <summary>
        /// Row 244 is ShowDialog ch04_s09_d03.
        /// </summary>
        public Q_Chapter_4 none244
        {
            get
            {
                return _rows[244];
            }
        }

        /// <summary>
        /// Row 245 is CharacterSetPosition for a character id first used here.
        /// </summary>
        public Q_Chapter_4 none245
        {
            get
            {
                return _rows[245];
            }
        }

        /// <summary>
        /// Row 246 is CharacterGoToPosition for that character.
        /// </summary>
        public Q_Chapter_4 none246
        {
            get
            {
                return _rows[246];
            }
        }

        /// <summary>
        /// Row 247 sets its rotation to "250".
        /// </summary>
        public Q_Chapter_4 none247
        {
            get
            {
                return _rows[247];
            }
        }

        /// <summary>
        /// Row 248 is WaitForTime "2.00".
        /// </summary>
        public Q_Chapter_4 none248
        {
            get
            {
                return _rows[248];
            }
        }

        /// <summary>
        /// Row 249 sets DL_M_Idle on a _dialog_left slot.
        /// </summary>
        public Q_Chapter_4 none249
        {
            get
            {
                return _rows[249];
            }
        }

        /// <summary>
        /// Row 250 is ShowDialog ch04_s09_d04 with Inspector Listening.
        /// </summary>
        public Q_Chapter_4 none250
        {
            get
            {
                return _rows[250];
            }
        }

        /// <summary>
        /// Row 251 sets DL_M_Annoyed on the Inspector slot.
        /// </summary>
        public Q_Chapter_4 none251
        {
            get
            {
                return _rows[251];
            }
        }

        /// <summary>
        /// Row 252 is ShowDialog ch04_s09_d05.
        /// </summary>
        public Q_Chapter_4 none252
        {
            get
            {
                return _rows[252];
            }
        }

        /// <summary>
        /// Row 253 sets DL_M_Happy on the left slot.
        /// </summary>
        public Q_Chapter_4 none253
        {
            get
            {
                return _rows[253];
            }
        }

        /// <summary>
        /// Row 254 is ShowDialog ch04_s09_d06.
        /// </summary>
        public Q_Chapter_4 none254
        {
            get
            {
                return _rows[254];
            }
        }

        /// <summary>
        /// Row 255 sets DL_M_Idle on the Inspector slot.
        /// </summary>
        public Q_Chapter_4 none255
        {
            get
            {
                return _rows[255];
            }
        }

        /// <summary>
        /// Row 256 is ShowDialog ch04_s09_d07.
        /// </summary>
        public Q_Chapter_4 none256
        {
            get
            {
                return _rows[256];
            }
        }

        /// <summary>
        /// Row 257 moves Inspector toward "-31.5, 4.5, 7.5", the values row 166 used for
        /// Protagonist.
        /// </summary>
        public Q_Chapter_4 none257
        {
            get
            {
                return _rows[257];
            }
        }

        /// <summary>
        /// Row 258 is WaitForTime "5.00".
        /// </summary>
        public Q_Chapter_4 none258
        {
            get
            {
                return _rows[258];
            }
        }

        /// <summary>
        /// Row 259 is HideCharacter Inspector.
        /// </summary>
        public Q_Chapter_4 none259
        {
            get
            {
                return _rows[259];
            }
        }

        /// <summary>
        /// Row 260 is CameraGoToPosition with the same values as row 219.
        /// </summary>
        public Q_Chapter_4 none260
        {
            get
            {
                return _rows[260];
            }
        }

        /// <summary>
        /// Row 261 is CameraGoToZoom "13.3".
        /// </summary>
        public Q_Chapter_4 none261
        {
            get
            {
                return _rows[261];
            }
        }

        /// <summary>
        /// Row 262 is DisableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none262
        {
            get
            {
                return _rows[262];
            }
        }

        /// <summary>
        /// Row 263 starts Protagonist's Idle behaviour.
        /// </summary>
        public Q_Chapter_4 none263
        {
            get
            {
                return _rows[263];
            }
        }

        /// <summary>
        /// Row 264 starts Owner's Idle behaviour.
        /// </summary>
        public Q_Chapter_4 none264
        {
            get
            {
                return _rows[264];
            }
        }

        /// <summary>
        /// Row 265 starts Idle for the character first placed at row 245 and ends the Results
        /// block.
        /// </summary>
        public Q_Chapter_4 none265
        {
            get
            {
                return _rows[265];
            }
        }

        /// <summary>
        /// Row 266 opens the next named block with the same camera values as row 219.
        /// </summary>
        public Q_Chapter_4 none266
        {
            get
            {
                return _rows[266];
            }
        }

        /// <summary>
        /// Row 267 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none267
        {
            get
            {
                return _rows[267];
            }
        }

        /// <summary>
        /// Row 268 is CameraGoToZoom "4".
        /// </summary>
        public Q_Chapter_4 none268
        {
            get
            {
                return _rows[268];
            }
        }

        /// <summary>
        /// Row 269 is CharacterSetPosition for Protagonist.
        /// </summary>
        public Q_Chapter_4 none269
        {
            get
            {
                return _rows[269];
            }
        }

        /// <summary>
        /// Row 270 sets Protagonist's rotation to "10".
        /// </summary>
        public Q_Chapter_4 none270
        {
            get
            {
                return _rows[270];
            }
        }

        /// <summary>
        /// Row 271 is CharacterSetPosition for Owner.
        /// </summary>
        public Q_Chapter_4 none271
        {
            get
            {
                return _rows[271];
            }
        }

        /// <summary>
        /// Row 272 sets Owner's rotation to "10".
        /// </summary>
        public Q_Chapter_4 none272
        {
            get
            {
                return _rows[272];
            }
        }

        /// <summary>
        /// Row 273 places the character from row 245.
        /// </summary>
        public Q_Chapter_4 none273
        {
            get
            {
                return _rows[273];
            }
        }

        /// <summary>
        /// Row 274 sets that character's rotation to "190".
        /// </summary>
        public Q_Chapter_4 none274
        {
            get
            {
                return _rows[274];
            }
        }

        /// <summary>
        /// Row 275 sets DL_F_Confused on the left slot.
        /// </summary>
        public Q_Chapter_4 none275
        {
            get
            {
                return _rows[275];
            }
        }

        /// <summary>
        /// Row 276 is ShowSpeechBubbleAndWaitForIt for Protagonist with "3", key ch04_s10_d01.
        /// </summary>
        public Q_Chapter_4 none276
        {
            get
            {
                return _rows[276];
            }
        }

        /// <summary>
        /// Row 277 is the same command for Owner with "3", key ch04_s10_d02.
        /// </summary>
        public Q_Chapter_4 none277
        {
            get
            {
                return _rows[277];
            }
        }

        /// <summary>
        /// Row 278 sets DL_M_Annoyed on a _dialog_left slot.
        /// </summary>
        public Q_Chapter_4 none278
        {
            get
            {
                return _rows[278];
            }
        }

        /// <summary>
        /// Row 279 is ShowDialog ch04_s10_d03 with Owner Listening.
        /// </summary>
        public Q_Chapter_4 none279
        {
            get
            {
                return _rows[279];
            }
        }

        /// <summary>
        /// Row 280 sets DL_F_Happy on Owner_dialog_right.
        /// </summary>
        public Q_Chapter_4 none280
        {
            get
            {
                return _rows[280];
            }
        }

        /// <summary>
        /// Row 281 is ShowDialog ch04_s10_d04.
        /// </summary>
        public Q_Chapter_4 none281
        {
            get
            {
                return _rows[281];
            }
        }

        /// <summary>
        /// Row 282 sets DL_M_Idle on the left slot.
        /// </summary>
        public Q_Chapter_4 none282
        {
            get
            {
                return _rows[282];
            }
        }

        /// <summary>
        /// Row 283 is ShowDialog ch04_s10_d05.
        /// </summary>
        public Q_Chapter_4 none283
        {
            get
            {
                return _rows[283];
            }
        }

        /// <summary>
        /// Row 284 sets DL_M_Annoyed on Owner_dialog_right.
        /// </summary>
        public Q_Chapter_4 none284
        {
            get
            {
                return _rows[284];
            }
        }

        /// <summary>
        /// Row 285 is ShowDialog ch04_s10_d06.
        /// </summary>
        public Q_Chapter_4 none285
        {
            get
            {
                return _rows[285];
            }
        }

        /// <summary>
        /// Row 286 sets DL_M_Happy on the left slot.
        /// </summary>
        public Q_Chapter_4 none286
        {
            get
            {
                return _rows[286];
            }
        }

        /// <summary>
        /// Row 287 is ShowDialog ch04_s10_d07.
        /// </summary>
        public Q_Chapter_4 none287
        {
            get
            {
                return _rows[287];
            }
        }

        /// <summary>
        /// Row 288 sets DL_F_Happy on Owner_dialog_left.
        /// </summary>
        public Q_Chapter_4 none288
        {
            get
            {
                return _rows[288];
            }
        }

        /// <summary>
        /// Row 289 is ShowDialog ch04_s10_d08.
        /// </summary>
        public Q_Chapter_4 none289
        {
            get
            {
                return _rows[289];
            }
        }

        /// <summary>
        /// Row 290 moves Protagonist toward "-9, 5, 3.7", the point rows 312, 341 and 372 later set
        /// directly.
        /// </summary>
        public Q_Chapter_4 none290
        {
            get
            {
                return _rows[290];
            }
        }

        /// <summary>
        /// Row 291 moves Owner toward "-10.5, 5, 4.5".
        /// </summary>
        public Q_Chapter_4 none291
        {
            get
            {
                return _rows[291];
            }
        }

        /// <summary>
        /// Row 292 moves the row-245 character toward "-12, 5, 3.3".
        /// </summary>
        public Q_Chapter_4 none292
        {
            get
            {
                return _rows[292];
            }
        }

        /// <summary>
        /// Row 293 is the only camera move whose Arg2 is "3" instead of "2".
        /// </summary>
        public Q_Chapter_4 none293
        {
            get
            {
                return _rows[293];
            }
        }

        /// <summary>
        /// Row 294 is CameraGoToZoom "15".
        /// </summary>
        public Q_Chapter_4 none294
        {
            get
            {
                return _rows[294];
            }
        }

        /// <summary>
        /// Row 295 is WaitForTime "3".
        /// </summary>
        public Q_Chapter_4 none295
        {
            get
            {
                return _rows[295];
            }
        }

        /// <summary>
        /// Row 296 is the only LightenMapArea row, naming DiningRoom.
        /// </summary>
        public Q_Chapter_4 none296
        {
            get
            {
                return _rows[296];
            }
        }

        /// <summary>
        /// Row 297 waits for Protagonist to reach the destination set at row 290.
        /// </summary>
        public Q_Chapter_4 none297
        {
            get
            {
                return _rows[297];
            }
        }

        /// <summary>
        /// Row 298 waits for Owner's move from row 291.
        /// </summary>
        public Q_Chapter_4 none298
        {
            get
            {
                return _rows[298];
            }
        }

        /// <summary>
        /// Row 299 waits for the move from row 292, the third wait in a row.
        /// </summary>
        public Q_Chapter_4 none299
        {
            get
            {
                return _rows[299];
            }
        }

        /// <summary>
        /// Row 300 sets Protagonist's rotation to "270".
        /// </summary>
        public Q_Chapter_4 none300
        {
            get
            {
                return _rows[300];
            }
        }

        /// <summary>
        /// Row 301 sets Owner's rotation to "180".
        /// </summary>
        public Q_Chapter_4 none301
        {
            get
            {
                return _rows[301];
            }
        }

        /// <summary>
        /// Row 302 sets the third character's rotation to "90".
        /// </summary>
        public Q_Chapter_4 none302
        {
            get
            {
                return _rows[302];
            }
        }

        /// <summary>
        /// Row 303 is ShowSpeechBubbleAndWaitForIt for Owner with "2", key ch04_s10_d30.
        /// </summary>
        public Q_Chapter_4 none303
        {
            get
            {
                return _rows[303];
            }
        }

        /// <summary>
        /// Row 304 is DisableCinematicMode with no camera row just before it, unlike most other
        /// blocks.
        /// </summary>
        public Q_Chapter_4 none304
        {
            get
            {
                return _rows[304];
            }
        }

        /// <summary>
        /// Row 305 starts Protagonist's Idle behaviour.
        /// </summary>
        public Q_Chapter_4 none305
        {
            get
            {
                return _rows[305];
            }
        }

        /// <summary>
        /// Row 306 starts Owner's Idle behaviour.
        /// </summary>
        public Q_Chapter_4 none306
        {
            get
            {
                return _rows[306];
            }
        }

        /// <summary>
        /// Row 307 starts Idle for the third character and ends the block begun at row 266.
        /// </summary>
        public Q_Chapter_4 none307
        {
            get
            {
                return _rows[307];
            }
        }

        /// <summary>
        /// Row 308 opens Ch4_Walls and is the first row with a non-empty SubSequenceId, "Main"; its
        /// command is ResetObjectSetting on DiningRoom_Wall_New.
        /// </summary>
        public Q_Chapter_4 none308
        {
            get
            {
                return _rows[308];
            }
        }

        /// <summary>
        /// Row 309 starts the SubSequenceId "-" rows, with CameraGoToPosition "-13.5, 7, 5".
        /// </summary>
        public Q_Chapter_4 none309
        {
            get
            {
                return _rows[309];
            }
        }

        /// <summary>
        /// Row 310 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none310
        {
            get
            {
                return _rows[310];
            }
        }

        /// <summary>
        /// Row 311 is CameraGoToZoom "7".
        /// </summary>
        public Q_Chapter_4 none311
        {
            get
            {
                return _rows[311];
            }
        }

        /// <summary>
        /// Row 312 places Protagonist at the coordinates of row 290.
        /// </summary>
        public Q_Chapter_4 none312
        {
            get
            {
                return _rows[312];
            }
        }

        /// <summary>
        /// Row 313 sets Protagonist's rotation to "270", matching row 300.
        /// </summary>
        public Q_Chapter_4 none313
        {
            get
            {
                return _rows[313];
            }
        }

        /// <summary>
        /// Row 314 places Owner at the target of row 291.
        /// </summary>
        public Q_Chapter_4 none314
        {
            get
            {
                return _rows[314];
            }
        }

        /// <summary>
        /// Row 315 sets Owner's rotation to "180".
        /// </summary>
        public Q_Chapter_4 none315
        {
            get
            {
                return _rows[315];
            }
        }

        /// <summary>
        /// Row 316 places the third character at the target of row 292.
        /// </summary>
        public Q_Chapter_4 none316
        {
            get
            {
                return _rows[316];
            }
        }

        /// <summary>
        /// Row 317 sets its rotation to "90".
        /// </summary>
        public Q_Chapter_4 none317
        {
            get
            {
                return _rows[317];
            }
        }

        /// <summary>
        /// Row 318 is ActivateObjectReplacingMenuAndWaitForIt with the current id in Arg1 and the
        /// _New id in Arg2; that _New id is the one reset at row 308 and checked by the Decision
        /// rows.
        /// </summary>
        public Q_Chapter_4 none318
        {
            get
            {
                return _rows[318];
            }
        }

        /// <summary>
        /// Row 319 is PauseSubsequence "Main"; each of the three Decision groups after it ends with
        /// ResumeSubsequence "Main".
        /// </summary>
        public Q_Chapter_4 none319
        {
            get
            {
                return _rows[319];
            }
        }

        /// <summary>
        /// Row 320 is StartSequencesIfQuestsFinished with two quest ids in one comma-separated
        /// string and Ch4_RenComplete, the block at row 399; the Floor and Lights blocks repeat
        /// this row with the other pairs.
        /// </summary>
        public Q_Chapter_4 none320
        {
            get
            {
                return _rows[320];
            }
        }

        /// <summary>
        /// Row 321 is DisableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none321
        {
            get
            {
                return _rows[321];
            }
        }

        /// <summary>
        /// Row 322 is CameraGoToPosition with the same values as row 309.
        /// </summary>
        public Q_Chapter_4 none322
        {
            get
            {
                return _rows[322];
            }
        }

        /// <summary>
        /// Row 323 is CameraGoToZoom "13.3".
        /// </summary>
        public Q_Chapter_4 none323
        {
            get
            {
                return _rows[323];
            }
        }

        /// <summary>
        /// Row 324 is ForceFinishCurrentSequence; rows 355 and 386 hold the same command.
        /// </summary>
        public Q_Chapter_4 none324
        {
            get
            {
                return _rows[324];
            }
        }

        /// <summary>
        /// Row 325 has SubSequenceId DecisionA: WaitForObjectShownV2 on DiningRoom_Wall_New with
        /// "0".
        /// </summary>
        public Q_Chapter_4 none325
        {
            get
            {
                return _rows[325];
            }
        }

        /// <summary>
        /// Row 326 sets DL_LookCenterFromLeft.
        /// </summary>
        public Q_Chapter_4 none326
        {
            get
            {
                return _rows[326];
            }
        }

        /// <summary>
        /// Row 327 is ShowDialog ch04_s10_d13 with NotVisible on the right.
        /// </summary>
        public Q_Chapter_4 none327
        {
            get
            {
                return _rows[327];
            }
        }

        /// <summary>
        /// Row 328 is ResumeSubsequence "Main", closing the DecisionA group.
        /// </summary>
        public Q_Chapter_4 none328
        {
            get
            {
                return _rows[328];
            }
        }

        /// <summary>
        /// Row 329 opens DecisionB with the value "1".
        /// </summary>
        public Q_Chapter_4 none329
        {
            get
            {
                return _rows[329];
            }
        }

        /// <summary>
        /// Row 330 sets DL_LookCenterFromLeft.
        /// </summary>
        public Q_Chapter_4 none330
        {
            get
            {
                return _rows[330];
            }
        }

        /// <summary>
        /// Row 331 is ShowDialog ch04_s10_d14.
        /// </summary>
        public Q_Chapter_4 none331
        {
            get
            {
                return _rows[331];
            }
        }

        /// <summary>
        /// Row 332 is ResumeSubsequence "Main".
        /// </summary>
        public Q_Chapter_4 none332
        {
            get
            {
                return _rows[332];
            }
        }

        /// <summary>
        /// Row 333 opens DecisionC with "2"; the three groups differ only in this value and in the
        /// dialog key.
        /// </summary>
        public Q_Chapter_4 none333
        {
            get
            {
                return _rows[333];
            }
        }

        /// <summary>
        /// Row 334 sets DL_LookCenterFromLeft.
        /// </summary>
        public Q_Chapter_4 none334
        {
            get
            {
                return _rows[334];
            }
        }

        /// <summary>
        /// Row 335 is ShowDialog ch04_s10_d15.
        /// </summary>
        public Q_Chapter_4 none335
        {
            get
            {
                return _rows[335];
            }
        }

        /// <summary>
        /// Row 336 is ResumeSubsequence "Main" and the last Walls row.
        /// </summary>
        public Q_Chapter_4 none336
        {
            get
            {
                return _rows[336];
            }
        }

        /// <summary>
        /// Row 337 opens Ch4_Floor with "Main" and ResetObjectSetting on DiningRoom_Floor_New; it
        /// has the layout of the Walls block with two extra rows after the pause.
        /// </summary>
        public Q_Chapter_4 none337
        {
            get
            {
                return _rows[337];
            }
        }

        /// <summary>
        /// Row 338 is CameraGoToPosition "-14, 7, 9".
        /// </summary>
        public Q_Chapter_4 none338
        {
            get
            {
                return _rows[338];
            }
        }

        /// <summary>
        /// Row 339 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none339
        {
            get
            {
                return _rows[339];
            }
        }

        /// <summary>
        /// Row 340 is CameraGoToZoom "7".
        /// </summary>
        public Q_Chapter_4 none340
        {
            get
            {
                return _rows[340];
            }
        }

        /// <summary>
        /// Row 341 places Protagonist at the Walls block's coordinates.
        /// </summary>
        public Q_Chapter_4 none341
        {
            get
            {
                return _rows[341];
            }
        }

        /// <summary>
        /// Row 342 sets Protagonist's rotation to "270".
        /// </summary>
        public Q_Chapter_4 none342
        {
            get
            {
                return _rows[342];
            }
        }

        /// <summary>
        /// Row 343 places Owner.
        /// </summary>
        public Q_Chapter_4 none343
        {
            get
            {
                return _rows[343];
            }
        }

        /// <summary>
        /// Row 344 sets Owner's rotation to "180".
        /// </summary>
        public Q_Chapter_4 none344
        {
            get
            {
                return _rows[344];
            }
        }

        /// <summary>
        /// Row 345 places the third character.
        /// </summary>
        public Q_Chapter_4 none345
        {
            get
            {
                return _rows[345];
            }
        }

        /// <summary>
        /// Row 346 sets its rotation to "90".
        /// </summary>
        public Q_Chapter_4 none346
        {
            get
            {
                return _rows[346];
            }
        }

        /// <summary>
        /// Row 347 is ActivateObjectReplacingMenuAndWaitForIt for the floor pair.
        /// </summary>
        public Q_Chapter_4 none347
        {
            get
            {
                return _rows[347];
            }
        }

        /// <summary>
        /// Row 348 is PauseSubsequence "Main".
        /// </summary>
        public Q_Chapter_4 none348
        {
            get
            {
                return _rows[348];
            }
        }

        /// <summary>
        /// Row 349 sets DL_LookCenterFromRight on a _dialog_right slot.
        /// </summary>
        public Q_Chapter_4 none349
        {
            get
            {
                return _rows[349];
            }
        }

        /// <summary>
        /// Row 350 is ShowDialog with None and NotVisible on the left, key ch04_s10_d16.
        /// </summary>
        public Q_Chapter_4 none350
        {
            get
            {
                return _rows[350];
            }
        }

        /// <summary>
        /// Row 351 is StartSequencesIfQuestsFinished with ch_04_q_09 and ch_04_q_11.
        /// </summary>
        public Q_Chapter_4 none351
        {
            get
            {
                return _rows[351];
            }
        }

        /// <summary>
        /// Row 352 is DisableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none352
        {
            get
            {
                return _rows[352];
            }
        }

        /// <summary>
        /// Row 353 is CameraGoToPosition "-13.5, 7, 5", the Walls block's values and not those of
        /// row 338.
        /// </summary>
        public Q_Chapter_4 none353
        {
            get
            {
                return _rows[353];
            }
        }

        /// <summary>
        /// Row 354 is CameraGoToZoom "13.3".
        /// </summary>
        public Q_Chapter_4 none354
        {
            get
            {
                return _rows[354];
            }
        }

        /// <summary>
        /// Row 355 is ForceFinishCurrentSequence.
        /// </summary>
        public Q_Chapter_4 none355
        {
            get
            {
                return _rows[355];
            }
        }

        /// <summary>
        /// Row 356 is DecisionA: WaitForObjectShownV2 on DiningRoom_Floor_New with "0".
        /// </summary>
        public Q_Chapter_4 none356
        {
            get
            {
                return _rows[356];
            }
        }

        /// <summary>
        /// Row 357 sets DL_LookCenterFromLeft.
        /// </summary>
        public Q_Chapter_4 none357
        {
            get
            {
                return _rows[357];
            }
        }

        /// <summary>
        /// Row 358 is ShowDialog ch04_s10_d09.
        /// </summary>
        public Q_Chapter_4 none358
        {
            get
            {
                return _rows[358];
            }
        }

        /// <summary>
        /// Row 359 is ResumeSubsequence "Main".
        /// </summary>
        public Q_Chapter_4 none359
        {
            get
            {
                return _rows[359];
            }
        }

        /// <summary>
        /// Row 360 is DecisionB with "1".
        /// </summary>
        public Q_Chapter_4 none360
        {
            get
            {
                return _rows[360];
            }
        }

        /// <summary>
        /// Row 361 sets DL_LookCenterFromLeft.
        /// </summary>
        public Q_Chapter_4 none361
        {
            get
            {
                return _rows[361];
            }
        }

        /// <summary>
        /// Row 362 is ShowDialog ch04_s10_d10.
        /// </summary>
        public Q_Chapter_4 none362
        {
            get
            {
                return _rows[362];
            }
        }

        /// <summary>
        /// Row 363 is ResumeSubsequence "Main".
        /// </summary>
        public Q_Chapter_4 none363
        {
            get
            {
                return _rows[363];
            }
        }

        /// <summary>
        /// Row 364 is DecisionC with "2".
        /// </summary>
        public Q_Chapter_4 none364
        {
            get
            {
                return _rows[364];
            }
        }

        /// <summary>
        /// Row 365 sets DL_LookCenterFromLeft, and its Arg5 holds "3".
        /// </summary>
        public Q_Chapter_4 none365
        {
            get
            {
                return _rows[365];
            }
        }

        /// <summary>
        /// Row 366 is ShowDialog ch04_s10_d11.
        /// </summary>
        public Q_Chapter_4 none366
        {
            get
            {
                return _rows[366];
            }
        }

        /// <summary>
        /// Row 367 is ResumeSubsequence "Main" and the last Floor row.
        /// </summary>
        public Q_Chapter_4 none367
        {
            get
            {
                return _rows[367];
            }
        }

        /// <summary>
        /// Row 368 opens Ch4_Lights with "Main" and ResetObjectSetting on
        /// DiningRoom_WallLights_New.
        /// </summary>
        public Q_Chapter_4 none368
        {
            get
            {
                return _rows[368];
            }
        }

        /// <summary>
        /// Row 369 is CameraGoToPosition "-12, 5, 2.5".
        /// </summary>
        public Q_Chapter_4 none369
        {
            get
            {
                return _rows[369];
            }
        }

        /// <summary>
        /// Row 370 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none370
        {
            get
            {
                return _rows[370];
            }
        }

        /// <summary>
        /// Row 371 is CameraGoToZoom "10.5".
        /// </summary>
        public Q_Chapter_4 none371
        {
            get
            {
                return _rows[371];
            }
        }

        /// <summary>
        /// Row 372 places Protagonist.
        /// </summary>
        public Q_Chapter_4 none372
        {
            get
            {
                return _rows[372];
            }
        }

        /// <summary>
        /// Row 373 sets Protagonist's rotation to "270".
        /// </summary>
        public Q_Chapter_4 none373
        {
            get
            {
                return _rows[373];
            }
        }

        /// <summary>
        /// Row 374 places Owner.
        /// </summary>
        public Q_Chapter_4 none374
        {
            get
            {
                return _rows[374];
            }
        }

        /// <summary>
        /// Row 375 sets Owner's rotation to "180".
        /// </summary>
        public Q_Chapter_4 none375
        {
            get
            {
                return _rows[375];
            }
        }

        /// <summary>
        /// Row 376 places the third character.
        /// </summary>
        public Q_Chapter_4 none376
        {
            get
            {
                return _rows[376];
            }
        }

        /// <summary>
        /// Row 377 sets its rotation to "90".
        /// </summary>
        public Q_Chapter_4 none377
        {
            get
            {
                return _rows[377];
            }
        }

        /// <summary>
        /// Row 378 is ActivateObjectReplacingMenuAndWaitForIt for the wall-light pair.
        /// </summary>
        public Q_Chapter_4 none378
        {
            get
            {
                return _rows[378];
            }
        }

        /// <summary>
        /// Row 379 is PauseSubsequence "Main".
        /// </summary>
        public Q_Chapter_4 none379
        {
            get
            {
                return _rows[379];
            }
        }

        /// <summary>
        /// Row 380 sets DL_LookCenterFromRight on the right slot.
        /// </summary>
        public Q_Chapter_4 none380
        {
            get
            {
                return _rows[380];
            }
        }

        /// <summary>
        /// Row 381 is ShowDialog with None and None on the left, key ch04_s10_d20.
        /// </summary>
        public Q_Chapter_4 none381
        {
            get
            {
                return _rows[381];
            }
        }

        /// <summary>
        /// Row 382 is StartSequencesIfQuestsFinished with q_09 and q_10; across rows 320, 351 and
        /// 382 each of q_09, q_10 and q_11 is left out exactly once.
        /// </summary>
        public Q_Chapter_4 none382
        {
            get
            {
                return _rows[382];
            }
        }

        /// <summary>
        /// Row 383 is DisableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none383
        {
            get
            {
                return _rows[383];
            }
        }

        /// <summary>
        /// Row 384 is CameraGoToPosition "-13.5, 7, 5".
        /// </summary>
        public Q_Chapter_4 none384
        {
            get
            {
                return _rows[384];
            }
        }

        /// <summary>
        /// Row 385 is CameraGoToZoom "13.3".
        /// </summary>
        public Q_Chapter_4 none385
        {
            get
            {
                return _rows[385];
            }
        }

        /// <summary>
        /// Row 386 is ForceFinishCurrentSequence.
        /// </summary>
        public Q_Chapter_4 none386
        {
            get
            {
                return _rows[386];
            }
        }

        /// <summary>
        /// Row 387 is DecisionA with "0" on DiningRoom_WallLights_New.
        /// </summary>
        public Q_Chapter_4 none387
        {
            get
            {
                return _rows[387];
            }
        }

        /// <summary>
        /// Row 388 sets DL_LookCenterFromLeft.
        /// </summary>
        public Q_Chapter_4 none388
        {
            get
            {
                return _rows[388];
            }
        }

        /// <summary>
        /// Row 389 is ShowDialog ch04_s10_d17.
        /// </summary>
        public Q_Chapter_4 none389
        {
            get
            {
                return _rows[389];
            }
        }

        /// <summary>
        /// Row 390 is ResumeSubsequence "Main".
        /// </summary>
        public Q_Chapter_4 none390
        {
            get
            {
                return _rows[390];
            }
        }

        /// <summary>
        /// Row 391 is DecisionB with "1".
        /// </summary>
        public Q_Chapter_4 none391
        {
            get
            {
                return _rows[391];
            }
        }

        /// <summary>
        /// Row 392 sets DL_LookCenterFromLeft.
        /// </summary>
        public Q_Chapter_4 none392
        {
            get
            {
                return _rows[392];
            }
        }

        /// <summary>
        /// Row 393 is ShowDialog ch04_s10_d18.
        /// </summary>
        public Q_Chapter_4 none393
        {
            get
            {
                return _rows[393];
            }
        }

        /// <summary>
        /// Row 394 is ResumeSubsequence "Main".
        /// </summary>
        public Q_Chapter_4 none394
        {
            get
            {
                return _rows[394];
            }
        }

        /// <summary>
        /// Row 395 is DecisionC with "2".
        /// </summary>
        public Q_Chapter_4 none395
        {
            get
            {
                return _rows[395];
            }
        }

        /// <summary>
        /// Row 396 sets DL_LookCenterFromLeft.
        /// </summary>
        public Q_Chapter_4 none396
        {
            get
            {
                return _rows[396];
            }
        }

        /// <summary>
        /// Row 397 is ShowDialog ch04_s10_d19.
        /// </summary>
        public Q_Chapter_4 none397
        {
            get
            {
                return _rows[397];
            }
        }

        /// <summary>
        /// Row 398 is the last row with a non-empty SubSequenceId.
        /// </summary>
        public Q_Chapter_4 none398
        {
            get
            {
                return _rows[398];
            }
        }

        /// <summary>
        /// Row 399 opens Ch4_RenComplete, the name passed in Arg2 at rows 320, 351 and 382; unlike
        /// the other blocks it opens with EnableCinematicMode and no camera row.
        /// </summary>
        public Q_Chapter_4 none399
        {
            get
            {
                return _rows[399];
            }
        }

        /// <summary>
        /// Row 400 sets DL_M_Happy on the right slot.
        /// </summary>
        public Q_Chapter_4 none400
        {
            get
            {
                return _rows[400];
            }
        }

        /// <summary>
        /// Row 401 is ShowDialog ch04_s10_d21.
        /// </summary>
        public Q_Chapter_4 none401
        {
            get
            {
                return _rows[401];
            }
        }

        /// <summary>
        /// Row 402 moves Owner toward "-20, 5, 5.5".
        /// </summary>
        public Q_Chapter_4 none402
        {
            get
            {
                return _rows[402];
            }
        }

        /// <summary>
        /// Row 403 moves the third character toward "-20, 5, 7".
        /// </summary>
        public Q_Chapter_4 none403
        {
            get
            {
                return _rows[403];
            }
        }

        /// <summary>
        /// Row 404 is WaitForTime "3.00".
        /// </summary>
        public Q_Chapter_4 none404
        {
            get
            {
                return _rows[404];
            }
        }

        /// <summary>
        /// Row 405 is HideCharacter Owner.
        /// </summary>
        public Q_Chapter_4 none405
        {
            get
            {
                return _rows[405];
            }
        }

        /// <summary>
        /// Row 406 hides the third character.
        /// </summary>
        public Q_Chapter_4 none406
        {
            get
            {
                return _rows[406];
            }
        }

        /// <summary>
        /// Row 407 sets Protagonist's rotation to "300".
        /// </summary>
        public Q_Chapter_4 none407
        {
            get
            {
                return _rows[407];
            }
        }

        /// <summary>
        /// Row 408 sets DL_F_Happy.
        /// </summary>
        public Q_Chapter_4 none408
        {
            get
            {
                return _rows[408];
            }
        }

        /// <summary>
        /// Row 409 is ShowDialog ch04_s10_d22.
        /// </summary>
        public Q_Chapter_4 none409
        {
            get
            {
                return _rows[409];
            }
        }

        /// <summary>
        /// Row 410 sets DL_F_Surprised.
        /// </summary>
        public Q_Chapter_4 none410
        {
            get
            {
                return _rows[410];
            }
        }

        /// <summary>
        /// Row 411 is ShowDialog ch04_s10_d23.
        /// </summary>
        public Q_Chapter_4 none411
        {
            get
            {
                return _rows[411];
            }
        }

        /// <summary>
        /// Row 412 sets DL_F_Happy.
        /// </summary>
        public Q_Chapter_4 none412
        {
            get
            {
                return _rows[412];
            }
        }

        /// <summary>
        /// Row 413 is ShowDialog ch04_s10_d24.
        /// </summary>
        public Q_Chapter_4 none413
        {
            get
            {
                return _rows[413];
            }
        }

        /// <summary>
        /// Row 414 sets DL_F_Happy.
        /// </summary>
        public Q_Chapter_4 none414
        {
            get
            {
                return _rows[414];
            }
        }

        /// <summary>
        /// Row 415 is ShowDialog ch04_s10_d25.
        /// </summary>
        public Q_Chapter_4 none415
        {
            get
            {
                return _rows[415];
            }
        }

        /// <summary>
        /// Row 416 sets DL_F_Happy.
        /// </summary>
        public Q_Chapter_4 none416
        {
            get
            {
                return _rows[416];
            }
        }

        /// <summary>
        /// Row 417 is ShowDialog ch04_s10_d26.
        /// </summary>
        public Q_Chapter_4 none417
        {
            get
            {
                return _rows[417];
            }
        }

        /// <summary>
        /// Row 418 sets DL_F_Happy.
        /// </summary>
        public Q_Chapter_4 none418
        {
            get
            {
                return _rows[418];
            }
        }

        /// <summary>
        /// Row 419 is ShowDialog ch04_s10_d27.
        /// </summary>
        public Q_Chapter_4 none419
        {
            get
            {
                return _rows[419];
            }
        }

        /// <summary>
        /// Row 420 sets DL_F_Idle.
        /// </summary>
        public Q_Chapter_4 none420
        {
            get
            {
                return _rows[420];
            }
        }

        /// <summary>
        /// Row 421 is ShowDialog ch04_s10_d28, the end of the Protagonist-only run that began at
        /// row 409.
        /// </summary>
        public Q_Chapter_4 none421
        {
            get
            {
                return _rows[421];
            }
        }

        /// <summary>
        /// Row 422 is CameraGoToPosition "-12, 5, 2.5".
        /// </summary>
        public Q_Chapter_4 none422
        {
            get
            {
                return _rows[422];
            }
        }

        /// <summary>
        /// Row 423 is CameraGoToZoom "13.3".
        /// </summary>
        public Q_Chapter_4 none423
        {
            get
            {
                return _rows[423];
            }
        }

        /// <summary>
        /// Row 424 is DisableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none424
        {
            get
            {
                return _rows[424];
            }
        }

        /// <summary>
        /// Row 425 starts Protagonist's Idle behaviour.
        /// </summary>
        public Q_Chapter_4 none425
        {
            get
            {
                return _rows[425];
            }
        }

        /// <summary>
        /// Row 426 starts Idle for the third character and ends the RenComplete block.
        /// </summary>
        public Q_Chapter_4 none426
        {
            get
            {
                return _rows[426];
            }
        }

        /// <summary>
        /// Row 427 opens Ch4_Steak with CameraGoToPosition "-24.3, 7, 9.4".
        /// </summary>
        public Q_Chapter_4 none427
        {
            get
            {
                return _rows[427];
            }
        }

        /// <summary>
        /// Row 428 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none428
        {
            get
            {
                return _rows[428];
            }
        }

        /// <summary>
        /// Row 429 is CameraGoToZoom "3".
        /// </summary>
        public Q_Chapter_4 none429
        {
            get
            {
                return _rows[429];
            }
        }

        /// <summary>
        /// Row 430 is CharacterSetInActionSlot for Protagonist with as_kitchen_islandEb.
        /// </summary>
        public Q_Chapter_4 none430
        {
            get
            {
                return _rows[430];
            }
        }

        /// <summary>
        /// Row 431 sets Protagonist's rotation to "90".
        /// </summary>
        public Q_Chapter_4 none431
        {
            get
            {
                return _rows[431];
            }
        }

        /// <summary>
        /// Row 432 is the only PlayMapObjectAnimation row, with the object id in Arg1 and the clip
        /// in Arg2.
        /// </summary>
        public Q_Chapter_4 none432
        {
            get
            {
                return _rows[432];
            }
        }

        /// <summary>
        /// Row 433 sets PS_F_foodprep2CookingMeat on Protagonist.
        /// </summary>
        public Q_Chapter_4 none433
        {
            get
            {
                return _rows[433];
            }
        }

        /// <summary>
        /// Row 434 is WaitForTime "19.982", the longest wait in the table.
        /// </summary>
        public Q_Chapter_4 none434
        {
            get
            {
                return _rows[434];
            }
        }

        /// <summary>
        /// Row 435 is CharacterSetInActionSlot with as_kitchen_stove and "TRUE" in Arg3, the first
        /// use of a third argument on this command.
        /// </summary>
        public Q_Chapter_4 none435
        {
            get
            {
                return _rows[435];
            }
        }

        /// <summary>
        /// Row 436 sets idleHardSnap on Protagonist.
        /// </summary>
        public Q_Chapter_4 none436
        {
            get
            {
                return _rows[436];
            }
        }

        /// <summary>
        /// Row 437 is a mid-block CameraGoToPosition to "-22.2, 7, 9.3".
        /// </summary>
        public Q_Chapter_4 none437
        {
            get
            {
                return _rows[437];
            }
        }

        /// <summary>
        /// Row 438 sets DL_F_Happy.
        /// </summary>
        public Q_Chapter_4 none438
        {
            get
            {
                return _rows[438];
            }
        }

        /// <summary>
        /// Row 439 is ShowDialog ch04_s10_d29.
        /// </summary>
        public Q_Chapter_4 none439
        {
            get
            {
                return _rows[439];
            }
        }

        /// <summary>
        /// Row 440 is CameraGoToPosition "-23.1, 7, 9".
        /// </summary>
        public Q_Chapter_4 none440
        {
            get
            {
                return _rows[440];
            }
        }

        /// <summary>
        /// Row 441 is the only zoom row whose Arg2 is "4" instead of "2".
        /// </summary>
        public Q_Chapter_4 none441
        {
            get
            {
                return _rows[441];
            }
        }

        /// <summary>
        /// Row 442 is DisableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none442
        {
            get
            {
                return _rows[442];
            }
        }

        /// <summary>
        /// Row 443 starts Protagonist's Idle behaviour and ends the Steak block.
        /// </summary>
        public Q_Chapter_4 none443
        {
            get
            {
                return _rows[443];
            }
        }

        /// <summary>
        /// Row 444 opens Ch4_Dinner with CameraGoToPosition "-24, 7, 9".
        /// </summary>
        public Q_Chapter_4 none444
        {
            get
            {
                return _rows[444];
            }
        }

        /// <summary>
        /// Row 445 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none445
        {
            get
            {
                return _rows[445];
            }
        }

        /// <summary>
        /// Row 446 is CameraGoToZoom "3".
        /// </summary>
        public Q_Chapter_4 none446
        {
            get
            {
                return _rows[446];
            }
        }

        /// <summary>
        /// Row 447 places Protagonist at "-20.6, 1.81, 6.5".
        /// </summary>
        public Q_Chapter_4 none447
        {
            get
            {
                return _rows[447];
            }
        }

        /// <summary>
        /// Row 448 sets Protagonist's rotation to "180".
        /// </summary>
        public Q_Chapter_4 none448
        {
            get
            {
                return _rows[448];
            }
        }

        /// <summary>
        /// Row 449 sets PS_F_StoveCooking.
        /// </summary>
        public Q_Chapter_4 none449
        {
            get
            {
                return _rows[449];
            }
        }

        /// <summary>
        /// Row 450 is WaitForTime "2".
        /// </summary>
        public Q_Chapter_4 none450
        {
            get
            {
                return _rows[450];
            }
        }

        /// <summary>
        /// Row 451 is CharacterSetPosition for Handyman, the first row naming that character.
        /// </summary>
        public Q_Chapter_4 none451
        {
            get
            {
                return _rows[451];
            }
        }

        /// <summary>
        /// Row 452 sets Handyman's rotation to "75".
        /// </summary>
        public Q_Chapter_4 none452
        {
            get
            {
                return _rows[452];
            }
        }

        /// <summary>
        /// Row 453 sets DL_M_Disgusted on Handyman_dialog_right.
        /// </summary>
        public Q_Chapter_4 none453
        {
            get
            {
                return _rows[453];
            }
        }

        /// <summary>
        /// Row 454 is ShowDialog ch04_s11_d01 with Handyman Speaking.
        /// </summary>
        public Q_Chapter_4 none454
        {
            get
            {
                return _rows[454];
            }
        }

        /// <summary>
        /// Row 455 sets DL_M_Idle.
        /// </summary>
        public Q_Chapter_4 none455
        {
            get
            {
                return _rows[455];
            }
        }

        /// <summary>
        /// Row 456 is ShowDialog ch04_s11_d02.
        /// </summary>
        public Q_Chapter_4 none456
        {
            get
            {
                return _rows[456];
            }
        }

        /// <summary>
        /// Row 457 sets DL_F_Confused on the left slot.
        /// </summary>
        public Q_Chapter_4 none457
        {
            get
            {
                return _rows[457];
            }
        }

        /// <summary>
        /// Row 458 is ShowDialog ch04_s11_d03.
        /// </summary>
        public Q_Chapter_4 none458
        {
            get
            {
                return _rows[458];
            }
        }

        /// <summary>
        /// Row 459 sets DL_M_Happy.
        /// </summary>
        public Q_Chapter_4 none459
        {
            get
            {
                return _rows[459];
            }
        }

        /// <summary>
        /// Row 460 is ShowDialog ch04_s11_d04.
        /// </summary>
        public Q_Chapter_4 none460
        {
            get
            {
                return _rows[460];
            }
        }

        /// <summary>
        /// Row 461 sets DL_F_LaughSmall.
        /// </summary>
        public Q_Chapter_4 none461
        {
            get
            {
                return _rows[461];
            }
        }

        /// <summary>
        /// Row 462 is ShowDialog ch04_s11_d05.
        /// </summary>
        public Q_Chapter_4 none462
        {
            get
            {
                return _rows[462];
            }
        }

        /// <summary>
        /// Row 463 is CameraGoToPosition with the same values as row 444.
        /// </summary>
        public Q_Chapter_4 none463
        {
            get
            {
                return _rows[463];
            }
        }

        /// <summary>
        /// Row 464 is CameraGoToZoom "13.3".
        /// </summary>
        public Q_Chapter_4 none464
        {
            get
            {
                return _rows[464];
            }
        }

        /// <summary>
        /// Row 465 is DisableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none465
        {
            get
            {
                return _rows[465];
            }
        }

        /// <summary>
        /// Row 466 starts Protagonist's Idle behaviour.
        /// </summary>
        public Q_Chapter_4 none466
        {
            get
            {
                return _rows[466];
            }
        }

        /// <summary>
        /// Row 467 starts Handyman's Idle behaviour and ends the Dinner block.
        /// </summary>
        public Q_Chapter_4 none467
        {
            get
            {
                return _rows[467];
            }
        }

        /// <summary>
        /// Row 468 opens Ch4_Plate, the last named block, with CameraGoToPosition "-13.5, 7, 6.5".
        /// </summary>
        public Q_Chapter_4 none468
        {
            get
            {
                return _rows[468];
            }
        }

        /// <summary>
        /// Row 469 is EnableCinematicMode.
        /// </summary>
        public Q_Chapter_4 none469
        {
            get
            {
                return _rows[469];
            }
        }

        /// <summary>
        /// Row 470 is CameraGoToZoom "3".
        /// </summary>
        public Q_Chapter_4 none470
        {
            get
            {
                return _rows[470];
            }
        }

        /// <summary>
        /// Row 471 is CharacterSetInActionSlot for Protagonist with "TRUE".
        /// </summary>
        public Q_Chapter_4 none471
        {
            get
            {
                return _rows[471];
            }
        }

        /// <summary>
        /// Row 472 is CharacterSetInActionSlot for Handyman with "TRUE".
        /// </summary>
        public Q_Chapter_4 none472
        {
            get
            {
                return _rows[472];
            }
        }

        /// <summary>
        /// Row 473 sets PS_M_GenericEatingWhileSeated on Handyman.
        /// </summary>
        public Q_Chapter_4 none473
        {
            get
            {
                return _rows[473];
            }
        }

        /// <summary>
        /// Row 474 sets DL_M_Happy on Handyman_dialog_right.
        /// </summary>
        public Q_Chapter_4 none474
        {
            get
            {
                return _rows[474];
            }
        }

        /// <summary>
        /// Row 475 is ShowDialog with both sides Listening, key ch04_s12_d01.
        /// </summary>
        public Q_Chapter_4 none475
        {
            get
            {
                return _rows[475];
            }
        }

        /// <summary>
        /// Row 476 sets DL_M_Happy again.
        /// </summary>
        public Q_Chapter_4 none476
        {
            get
            {
                return _rows[476];
            }
        }

        /// <summary>
        /// Row 477 is ShowDialog ch04_s12_d11, again with both sides Listening; the key numbers in
        /// this block do not rise with the index.
        /// </summary>
        public Q_Chapter_4 none477
        {
            get
            {
                return _rows[477];
            }
        }

        /// <summary>
        /// Row 478 sets DL_F_Angry.
        /// </summary>
        public Q_Chapter_4 none478
        {
            get
            {
                return _rows[478];
            }
        }

        /// <summary>
        /// Row 479 is ShowDialog ch04_s12_d02.
        /// </summary>
        public Q_Chapter_4 none479
        {
            get
            {
                return _rows[479];
            }
        }

        /// <summary>
        /// Row 480 sets DL_M_Yum.
        /// </summary>
        public Q_Chapter_4 none480
        {
            get
            {
                return _rows[480];
            }
        }

        /// <summary>
        /// Row 481 is ShowDialog ch04_s12_d03.
        /// </summary>
        public Q_Chapter_4 none481
        {
            get
            {
                return _rows[481];
            }
        }

        /// <summary>
        /// Row 482 is WaitForTime ".5", written without a leading zero.
        /// </summary>
        public Q_Chapter_4 none482
        {
            get
            {
                return _rows[482];
            }
        }

        /// <summary>
        /// Row 483 is FadeMapScene.
        /// </summary>
        public Q_Chapter_4 none483
        {
            get
            {
                return _rows[483];
            }
        }

        /// <summary>
        /// Row 484 is WaitForTime "2".
        /// </summary>
        public Q_Chapter_4 none484
        {
            get
            {
                return _rows[484];
            }
        }

        /// <summary>
        /// Row 485 is UnfadeMapScene.
        /// </summary>
        public Q_Chapter_4 none485
        {
            get
            {
                return _rows[485];
            }
        }

        /// <summary>
        /// Row 486 is ShowMapObject, hidden again at row 490.
        /// </summary>
        public Q_Chapter_4 none486
        {
            get
            {
                return _rows[486];
            }
        }

        /// <summary>
        /// Row 487 sets the first half of a paired animation on Handyman.
        /// </summary>
        public Q_Chapter_4 none487
        {
            get
            {
                return _rows[487];
            }
        }

        /// <summary>
        /// Row 488 sets the second half of the pair on Protagonist.
        /// </summary>
        public Q_Chapter_4 none488
        {
            get
            {
                return _rows[488];
            }
        }

        /// <summary>
        /// Row 489 is WaitForTime "9.15".
        /// </summary>
        public Q_Chapter_4 none489
        {
            get
            {
                return _rows[489];
            }
        }

        /// <summary>
        /// Row 490 is HideMapObject with the same id as row 486.
        /// </summary>
        public Q_Chapter_4 none490
        {
            get
            {
                return _rows[490];
            }
        }

        /// <summary>
        /// Row 491 moves Protagonist toward "-15, 1.81, 2.3".
        /// </summary>
        public Q_Chapter_4 none491
        {
            get
            {
                return _rows[491];
            }
        }

        /// <summary>
        /// Row 492 moves Handyman toward "-15, 1.81, 3.3".
        /// </summary>
        public Q_Chapter_4 none492
        {
            get
            {
                return _rows[492];
            }
        }

        /// <summary>
        /// Row 493 waits for Protagonist's move from row 491.
        /// </summary>
        public Q_Chapter_4 none493
        {
            get
            {
                return _rows[493];
            }
        }

        /// <summary>
        /// Row 494 waits for Handyman's move from row 492.
        /// </summary>
        public Q_Chapter_4 none494
        {
            get
            {
                return _rows[494];
            }
        }

        /// <summary>
        /// Row 495 hides Protagonist, who is shown again at row 507.
        /// </summary>
        public Q_Chapter_4 none495
        {
            get
            {
                return _rows[495];
            }
        }

        /// <summary>
        /// Row 496 hides Handyman, who is shown again at row 508.
        /// </summary>
        public Q_Chapter_4 none496
        {
            get
            {
                return _rows[496];
            }
        }

        /// <summary>
        /// Row 497 is CharacterSetPosition for Cat.
        /// </summary>
        public Q_Chapter_4 none497
        {
            get
            {
                return _rows[497];
            }
        }

        /// <summary>
        /// Row 498 is CharacterGoToPosition for Cat.
        /// </summary>
        public Q_Chapter_4 none498
        {
            get
            {
                return _rows[498];
            }
        }

        /// <summary>
        /// Row 499 is WaitForTime ".2".
        /// </summary>
        public Q_Chapter_4 none499
        {
            get
            {
                return _rows[499];
            }
        }

        /// <summary>
        /// Row 500 sets Cat's rotation to "315".
        /// </summary>
        public Q_Chapter_4 none500
        {
            get
            {
                return _rows[500];
            }
        }

        /// <summary>
        /// Row 501 is WaitForTime "2".
        /// </summary>
        public Q_Chapter_4 none501
        {
            get
            {
                return _rows[501];
            }
        }

        /// <summary>
        /// Row 502 is ShowDialog with Cat in the speaker columns, key ch04_s12_d10.
        /// </summary>
        public Q_Chapter_4 none502
        {
            get
            {
                return _rows[502];
            }
        }

        /// <summary>
        /// Row 503 is FinishChapter "4", the counterpart of StartChapter at row 22.
        /// </summary>
        public Q_Chapter_4 none503
        {
            get
            {
                return _rows[503];
            }
        }

        /// <summary>
        /// Row 504 is WaitUntilChapterRewardCollected with all arguments empty.
        /// </summary>
        public Q_Chapter_4 none504
        {
            get
            {
                return _rows[504];
            }
        }

        /// <summary>
        /// Row 505 is FadeMapScene.
        /// </summary>
        public Q_Chapter_4 none505
        {
            get
            {
                return _rows[505];
            }
        }

        /// <summary>
        /// Row 506 is WaitForTime "2".
        /// </summary>
        public Q_Chapter_4 none506
        {
            get
            {
                return _rows[506];
            }
        }

        /// <summary>
        /// Row 507 is ShowCharacter Protagonist.
        /// </summary>
        public Q_Chapter_4 none507
        {
            get
            {
                return _rows[507];
            }
        }

        /// <summary>
        /// Row 508 is ShowCharacter Handyman.
        /// </summary>
        public Q_Chapter_4 none508
        {
            get
            {
                return _rows[508];
            }
        }

        /// <summary>
        /// Row 509 is UnfadeMapScene.
        /// </summary>
        public Q_Chapter_4 none509
        {
            get
            {
                return _rows[509];
            }
        }

        /// <summary>
        /// Row 510 is the last index: StartSequence naming Ch5_Intro, a sequence id that no row of
        /// this table declares. A row appended to Init makes Length grow on its own, but it can be
        /// reached by name only through a new property.
        /// </summary>
        public Q_Chapter_4 none510
        {
            get
            {
                return _rows[510];
            }
        }

        /// <summary>
        /// Positional cursor over the owning sheet's rows. Because it is nested, it can read the
        /// private _rows field, and being private it is reachable only through GetEnumerator.
        /// </summary>
        private class SheetEnumerator : IEnumerator {
            /// <summary>
            /// Owning sheet; _rows is fetched through it on every call and never cached.
            /// </summary>
            private SheetQ_Chapter_4 t;
            /// <summary>
            /// -1 marks the position before the first row, so MoveNext must succeed once before
            /// Current is valid.
            /// </summary>
            private int idx = -1;
            public SheetEnumerator(SheetQ_Chapter_4 t) {
                this.t = t;
            }

            /// <summary>
            /// Advances only while a next index exists. With 511 rows idx runs from 0 to 510 over
            /// 511 true results; the 512th call returns false, leaves idx at 510, and every later
            /// call keeps returning false.
            /// </summary>
            public bool MoveNext() {
                if (idx < t._rows.Length - 1) {
                    idx++;
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Rewinds to the position before the first row, so the next MoveNext yields index 0
            /// again.
            /// </summary>
            public void Reset() {
                idx = -1;
            }

            /// <summary>
            /// Reads the row at idx with no state check. Before the first MoveNext idx is -1 and
            /// the read throws IndexOutOfRangeException, while after MoveNext returns false it
            /// still yields the last row. Before Init each element it yields is null.
            /// </summary>
            public object Current {
                get {
                    return t._rows[idx];
                }
            }

    }
    }
}
