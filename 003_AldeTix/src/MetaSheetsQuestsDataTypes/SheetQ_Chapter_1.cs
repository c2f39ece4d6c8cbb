/*
 * Holds one chapter's quest script as an in-memory table of rows, each a Q_Chapter_1 built from
 * nine strings in the column order that labels describes. Init fills the table from a literal
 * array, and until it runs the backing array holds 305 null slots, so every reader depends on Init
 * having been called first. Rows are read by position through the int indexer, the numbered
 * properties none to none304 or the nested enumerator; by the lineId column through the string
 * indexer and ContainsKey; or at random. Every read goes straight to the shared _rows field, so a
 * later Init is seen by all of these accessors, including an enumerator already in progress.
 */
using System;
using System.Collections;
using UnityEngine;
using MetaSheetsQuestsDataTypes;

namespace MetaSheetsQuestsDataTypes {
    /// <summary>
    /// Implements only the non-generic IEnumerable, so foreach over a sheet yields object and each
    /// item needs a cast to Q_Chapter_1. The indexers and the numbered properties return the typed
    /// row directly and need no cast.
    /// </summary>
    public class SheetQ_Chapter_1 : IEnumerable {
        /// <summary>
        /// A fixed timestamp set by the field initializer. No member of this class reads or changes
        /// it, and Init leaves it untouched.
        /// </summary>
        public DateTime updated = new DateTime	(2019,4,17,23,3,41);

		/// <summary>
		/// Nine "type name" pairs naming the columns in the same order as the Q_Chapter_1
		/// constructor arguments in Init: LineId, SequenceId, SubSequenceId, CommandId, then Arg1
		/// to Arg5. In the table, SubSequenceId is empty on the early rows, "Main" on the first row
		/// of each replace group, "-" on that group's continuation rows, and "DecisionA",
		/// "DecisionB" or "DecisionC" on WaitForObjectShown rows whose Arg2 is "0", "1" or "2". The
		/// field is readonly, which fixes the array reference but not its elements.
		/// </summary>
		public readonly string[] labels = new string[]{"string LineId","string SequenceId","string SubSequenceId","string CommandId","string Arg1","string Arg2","string Arg3","string Arg4","string Arg5"};
		/// <summary>
		/// Starts as 305 null slots, the same count as the literal table in Init and as the highest
		/// numbered accessor plus one, since none304 reads index 304. Length already reports 305
		/// before Init, but every positional read then returns null, and the string indexer and
		/// ContainsKey read lineId from a null element and throw NullReferenceException. Init must
		/// therefore run before any lookup by id.
		/// </summary>
		private Q_Chapter_1[] _rows = new Q_Chapter_1[305];
		/// <summary>
		/// Assigns a freshly built array instead of filling the existing one. Each call therefore
		/// creates new row objects, and an array handed out earlier by ToArray keeps the old rows.
		/// The literal holds 305 rows, one per source line, so indexes 0 to 304 match the numbered
		/// properties none to none304. Inserting or removing a row shifts every later index, and
		/// those properties then return different commands than before.
		/// </summary>
		public void Init(){
			// Each row is LineId, SequenceId, SubSequenceId, CommandId and up to five arguments,
			// all strings. Unused arguments are empty strings, not null. LineId is "none" on every
			// row. A SequenceId holding a name opens a group, for example "Ch1_Intro" at index 0,
			// and the rows after it carry "-" until the next name. Positions such as "-5.3, 1.8,
			// 21.0" are a single string of three comma-separated numbers. ShowDialog rows put the
			// dialog key, such as "ch01_s001_d02", in Arg5.
			_rows = new Q_Chapter_1[]{
				new Q_Chapter_1("none", "Ch1_Intro", "", "CharacterSetPosition", "Owner", "-5.3, 1.8, 21.0", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterStartBehaviour", "Owner", "Idle", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowCharacter", "Owner", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CameraSetPosition", "-5.6, 2, 24", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CameraSetZoom", "11", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "SetCinematicModeOn", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterGoToPosition", "Owner", "-5.3, 1.0, 24.6", "", "", ""),
				new Q_Chapter_1("none", "-", "", "WaitForCharacterReachedDestination", "Owner", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetRotation", "Owner", "340", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CameraGoToZoom", "6", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner", "PS_F_Waving", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Owner", "2", "ch01_s001_d01", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterStartBehaviour", "Owner", "Idle", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s001_d02"),
				new Q_Chapter_1("none", "-", "", "WaitForTime", "1.5", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "StartChapter", "1", "Last Resort", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s001_d03"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Sad", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s001_d04"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Worried", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s001_d05"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s001_d06"),
				new Q_Chapter_1("none", "-", "", "StartAnalyticsTimer", "Tutorial000", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "GoToIngame", "", "", "", "", ""),
				new Q_Chapter_1("none", "Ch1_MeetRichard", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CameraSetPosition", "-29, 7, 6", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CameraSetZoom", "3", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetInActionSlot", "Owner", "as_kitchen_wineFridge_Margaret", "TRUE", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetInActionSlot", "Inspector", "as_kitchen_wineFridge_Inspector", "TRUE", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Annoyed01", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "Inspector", "Listening", "ch01_s002_d01"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Idle", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch01_s002_d02"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Idle", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch01_s002_d03"),
				new Q_Chapter_1("none", "-", "", "ShowEnterNameDialogAndWaitForIt", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_LookCenterFromRight", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Idle", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch01_s002_d04"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Idle", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch01_s002_d05"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Disgusted", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch01_s002_d06"),
				new Q_Chapter_1("none", "-", "", "ShowMapObject", "CINE_1D_RichardFindsIssue", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Inspector", "CINE_InspectorBreaksWineCabinet01A", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner", "CINE_InspectorBreaksWineCabinet01B", "", "", ""),
				new Q_Chapter_1("none", "-", "", "WaitForTime", "8", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "HideMapObject", "CINE_1D_RichardFindsIssue", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Inspector", "DL_M_Idle", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "Inspector", "Listening", "ch01_s002_d08"),
				new Q_Chapter_1("none", "-", "", "ActivateTutorialStep", "QuestsButton", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "Ch1_RichardLeaves", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CameraSetPosition", "-29, 7, 5.5", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CameraSetZoom", "3", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetInActionSlot", "Owner", "as_kitchen_wineFridge_Margaret", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetInActionSlot", "Inspector", "as_kitchen_wineFridge_Inspector", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetRotation", "Owner", "70", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetRotation", "Inspector", "270", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ActivateObjectReplacingMenuAndWaitForIt", "Kitchen_WineFridge", "Kitchen_WineFridge_New", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner", "PS_F_FW_success", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch01_s003_d01"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Worried", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch01_s003_d02"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Worried", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "Inspector", "Listening", "ch01_s003_d03"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Worried", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "Inspector", "Listening", "ch01_s003_d04"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Idle", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch01_s003_d05"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Inspector_dialog_right", "DL_M_Idle", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Listening", "Inspector", "Speaking", "ch01_s003_d06"),
				new Q_Chapter_1("none", "-", "", "CharacterGoToPosition", "Inspector", "-27.9, 1.81, 6.5", "", "", ""),
				new Q_Chapter_1("none", "-", "", "WaitForTime", "3", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetRotation", "Owner", "350", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s003_d07"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s003_d08"),
				new Q_Chapter_1("none", "-", "", "HideCharacter", "Inspector", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterStartBehaviour", "Owner", "GoAroundRoom", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "Ch1_ReplaceIslandCab", "Main", "ResetObjectSetting", "Kitchen_PrepTable_New", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToPosition", "-26.5, 7, 10.25", "1", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToZoom", "3", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetPosition", "Owner", "-24.3, 3.09, 4.9", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetRotation", "Owner", "340", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_MargaretLookingUp", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "WaitForTime", "1", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "Kitchen_PrepTable", "Kitchen_PrepTable_New", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "PauseSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_FW_success", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s004_d01"),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Excited", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s004_d02"),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Idle", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s004_d03"),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Excited", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s004_d04"),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s004_d05"),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Idle", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s004_d06"),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_Celebrating", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterStartBehaviour", "Owner", "GoAroundRoom", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ForceFinishCurrentSequence", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionA", "WaitForObjectShown", "Kitchen_PrepTable_New", "0", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d01"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionB", "WaitForObjectShown", "Kitchen_PrepTable_New", "1", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d02"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionC", "WaitForObjectShown", "Kitchen_PrepTable_New", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d03"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "Ch1_ReplaceLowerCabinets", "Main", "ResetObjectSetting", "Kitchen_NorthCounter_New", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToPosition", "-26.5, 7, 7", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToZoom", "10", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetPosition", "Owner", "-24, 1.81, 2.7", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetRotation", "Owner", "340", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_MargaretLookingUp", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowMapObject", "Kitchen_CounterTop_80s", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "Kitchen_NorthCounter", "Kitchen_NorthCounter_New", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "PauseSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_FW_success", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "WaitForTime", "4", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterStartBehaviour", "Owner", "GoAroundRoom", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ForceFinishCurrentSequence", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionA", "WaitForObjectShown", "Kitchen_NorthCounter_New", "0", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d04"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionB", "WaitForObjectShown", "Kitchen_NorthCounter_New", "1", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d05"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionC", "WaitForObjectShown", "Kitchen_NorthCounter_New", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d06"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "Ch1_ReplaceLowerCounter", "Main", "ResetObjectSetting", "Kitchen_CounterTop", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToPosition", "-26.5, 7, 7", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToZoom", "10", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetPosition", "Owner", "-24, 1.81, 2.7", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetRotation", "Owner", "340", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_MargaretLookingUp", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "Kitchen_CounterTop_80s", "Kitchen_CounterTop", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "PauseSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_FW_success", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "WaitForTime", "4", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterStartBehaviour", "Owner", "GoAroundRoom", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ForceFinishCurrentSequence", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionA", "WaitForObjectShown", "Kitchen_CounterTop", "0", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d07"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionB", "WaitForObjectShown", "Kitchen_CounterTop", "1", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d08"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionC", "WaitForObjectShown", "Kitchen_CounterTop", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d09"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "Ch1_ReplaceUpperCabinets", "Main", "ResetObjectSetting", "Kitchen_NorthUpperCabinets_New", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToPosition", "-25.5, 7, 5.5", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToZoom", "10", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetPosition", "Owner", "-24, 1.81, 2.7", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetRotation", "Owner", "340", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_MargaretLookingUp", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "Kitchen_NorthUpperCabinets", "Kitchen_NorthUpperCabinets_New", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "PauseSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_FW_success", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterStartBehaviour", "Owner", "GoAroundRoom", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ForceFinishCurrentSequence", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionA", "WaitForObjectShown", "Kitchen_NorthUpperCabinets_New", "0", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d10"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionB", "WaitForObjectShown", "Kitchen_NorthUpperCabinets_New", "1", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d11"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionC", "WaitForObjectShown", "Kitchen_NorthUpperCabinets_New", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s005_d12"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "Ch1_ReplaceSideCabinets", "Main", "ResetObjectSetting", "Kitchen_AccessoryCounter_New", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToPosition", "-27.5, 7, 11.5", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToZoom", "10", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetPosition", "Owner", "-24, 1.81, 6", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetRotation", "Owner", "340", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_MargaretLookingUp", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "Kitchen_AccessoryCounter", "Kitchen_AccessoryCounter_New", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "PauseSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_MargaretLookingUp", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterStartBehaviour", "Owner", "GoAroundRoom", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ForceFinishCurrentSequence", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionA", "WaitForObjectShown", "Kitchen_AccessoryCounter_New", "0", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s006_d01"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionB", "WaitForObjectShown", "Kitchen_AccessoryCounter_New", "1", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s006_d02"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionC", "WaitForObjectShown", "Kitchen_AccessoryCounter_New", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s006_d03"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "Ch1_ReplaceOrderUp", "Main", "ResetObjectSetting", "Kitchen_OrderUpCounter_New", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToPosition", "-18.5, 7, 11", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CameraGoToZoom", "2", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetPosition", "Owner", "-17.2, 1.81, 6.0", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetRotation", "Owner", "330", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_MargaretLookingUp", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "Kitchen_OrderUpCounter", "Kitchen_OrderUpCounter_New", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "PauseSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_FW_success", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d01"),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Laugh", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d02"),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_MargaretLookingUp", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d03"),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d05"),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d06"),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d07"),
				new Q_Chapter_1("none", "-", "-", "HideCharacter", "Owner", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "FinishChapter", "1", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "WaitUntilChapterRewardCollected", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "FadeMapScene", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "WaitForTime", "3", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowOverlayMessage", "The next morning", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "WaitForTime", "3", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "HideOverlayMessage", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "UnfadeMapScene", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "StartSequence", "Ch2_PreClearSmoke", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionA", "WaitForObjectShown", "Kitchen_OrderUpCounter_New", "0", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s008_d01"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionB", "WaitForObjectShown", "Kitchen_OrderUpCounter_New", "1", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s008_d02"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "-", "DecisionC", "WaitForObjectShown", "Kitchen_OrderUpCounter_New", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s008_d03"),
				new Q_Chapter_1("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_1("none", "Ch1_CabsComplete", "", "CameraGoToPosition", "-17.5, 7, 7.75", "2", "", "", ""),
				new Q_Chapter_1("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetPosition", "Owner", "-17.2, 1.81, 6.0", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetRotation", "Owner", "300", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner", "PS_F_MargaretLookingUp", "", "", ""),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s009_d01"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s009_d02"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s009_d03"),
				new Q_Chapter_1("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_1("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s009_d04"),
				new Q_Chapter_1("none", "-", "", "CharacterStartBehaviour", "Owner", "GoAroundRoom", "", "", ""),
				new Q_Chapter_1("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_1("none", "-", "", "StartSequence", "ch_02_q_01", "", "", "", "")
			};
		}


		/// <summary>
		/// Each call returns a new SheetEnumerator positioned before the first row. Two foreach
		/// loops over the same sheet therefore keep independent positions while reading the same
		/// shared _rows array.
		/// </summary>
		public IEnumerator GetEnumerator() {
            // Only the sheet reference is passed, not a snapshot. Enumerating before Init yields
            // 305 nulls. After Init it yields the 305 rows in table order, starting with the
            // "Ch1_Intro" row and ending with the StartSequence row for "ch_02_q_01".
            return new SheetEnumerator(this);
        }

        /// <summary>
        /// Reports the size of whichever array _rows currently holds. That is 305 both before Init,
        /// when every slot is null, and after it, so a Length of 305 does not show whether Init has
        /// run.
        /// </summary>
        public int Length
        {
            get { return _rows.Length; }
        }

        /// <summary>
        /// Positional lookup with no bounds handling of its own. Index 0 gives the first
        /// "Ch1_Intro" row and 304 gives the final StartSequence row. Values such as -1 or 305 make
        /// the array access throw IndexOutOfRangeException.
        /// </summary>
        public Q_Chapter_1 this[int index]
        {
            get { return _rows[index]; }
        }

        /// <summary>
        /// Linear scan that returns the first row whose lineId equals id, or null when nothing
        /// matches. Every row's LineId is "none", so after Init this["none"] returns index 0, and
        /// any other id returns null after checking all 305 rows. Rows past index 0 can be reached
        /// only by position. The comparison is string ==, which is ordinal and case-sensitive, and
        /// a null id matches no row because every lineId here is non-null.
        /// </summary>
        public Q_Chapter_1 this [string id] {
			get {
				// Scans from index 0 upward, so duplicate ids resolve to the earliest row. Each
				// pass reads _rows[i].lineId, which throws if the null-filled starting array is
				// still in place.
				for (int i = 0; i < _rows.Length; ++i) {
					if (_rows [i].lineId == id)
						return _rows [i];
				}

				// Reached only after every row has failed to match. Callers must test for null
				// instead of expecting an exception for an unknown id.
				return null;
			}

		}

		/// <summary>
		/// Uses the same scan and the same == comparison as the string indexer but returns a bool.
		/// After Init, ContainsKey(k) is true exactly when this[k] returns a row. With the current
		/// table only "none" gives true, and a null key gives false.
		/// </summary>
		public bool ContainsKey(string key)
			{
				for(int i=0; i<_rows.Length;++i) {
				if(_rows[i].lineId == key)
					 return true;
				}
				// Reached when no row matches. The array is never empty, because both the initial
				// array and the one Init builds hold 305 slots.
				return false; 
			}

		/// <summary>
		/// Returns the backing array itself, not a copy. Writing an element of the result changes
		/// what the indexers, the numbered properties and any running enumerator return. A later
		/// Init leaves the caller holding the old array while the sheet moves on to the new one.
		/// </summary>
		public Q_Chapter_1[] ToArray()
		{
			return _rows;
		}

				/// <summary>
				/// Picks a row at random with Unity's integer Random.Range, whose upper bound is
				/// exclusive. Range(0, 305) yields 0 to 304 and never reads past the end. It draws
				/// from Unity's global random state, so it shares that sequence with every other
				/// caller of UnityEngine.Random. Before Init it returns null.
				/// </summary>
				public Q_Chapter_1 Random()
				{
					// The fully qualified name is required. This method is itself named Random,
					// and the using directive for System brings System.Random into scope, so a
					// bare Random here would not resolve to the Unity class.
					return _rows[UnityEngine.Random.Range(0, _rows.Length)]; 
				}


		/// <summary>
		/// Numbered accessor for index 0, the first row of the "Ch1_Intro" group. It returns the
		/// same row as this["none"], because that lookup also stops at index 0. The names follow a
		/// fixed pattern: none01 reads index 1, none02 index 2, and so on to none304. Each name is
		/// tied to a position, not to the row's content.
		/// </summary>
		public Q_Chapter_1 none
		{
			get { return _rows [0]; }
		}
		/// <summary>
		/// Index 1, the CharacterStartBehaviour row with Arg1 "Owner" and Arg2 "Idle", which
		/// directly follows the opening CharacterSetPosition row.
		/// </summary>
		public Q_Chapter_1 none01
		{
			get { return _rows [1]; }
		}
		public Q_Chapter_1 none02
		{
			get { return _rows [2]; }
		}
		public Q_Chapter_1 none03
		{
			get { return _rows [3]; }
		}
		public Q_Chapter_1 none04
		{
			get { return _rows [4]; }
		}
		public Q_Chapter_1 none05
		{
			get { return _rows [5]; }
		}
		public Q_Chapter_1 none06
		{
			get { return _rows [6]; }
		}
		public Q_Chapter_1 none07
		{
			get { return _rows [7]; }
		}
		public Q_Chapter_1 none08
		{
			get { return _rows [8]; }
		}
		public Q_Chapter_1 none09
		{
			get { return _rows [9]; }
		}
		public Q_Chapter_1 none10
		{
			get { return _rows [10]; }
		}
		/// <summary>
		/// Index 11, the ShowSpeechBubbleAndWaitForIt row. Its Arg2 is "2" and its Arg3 is the key
		/// "ch01_s001_d01", so unlike ShowDialog rows it keeps its text key in Arg3 rather than
		/// Arg5.
		/// </summary>
		public Q_Chapter_1 none11
		{
			get { return _rows [11]; }
		}
		public Q_Chapter_1 none12
		{
			get { return _rows [12]; }
		}
		public Q_Chapter_1 none13
		{
			get { return _rows [13]; }
		}
		public Q_Chapter_1 none14
		{
			get { return _rows [14]; }
		}
		public Q_Chapter_1 none15
		{
			get { return _rows [15]; }
		}
		public Q_Chapter_1 none16
		{
			get { return _rows [16]; }
		}
		/// <summary>
		/// Index 17, the StartChapter row with Arg1 "1". It sits in the middle of the "Ch1_Intro"
		/// group, between two ShowDialog rows.
		/// </summary>
		public Q_Chapter_1 none17
		{
			get { return _rows [17]; }
		}
		public Q_Chapter_1 none18
		{
			get { return _rows [18]; }
		}
		public Q_Chapter_1 none19
		{
			get { return _rows [19]; }
		}
		public Q_Chapter_1 none20
		{
			get { return _rows [20]; }
		}
		public Q_Chapter_1 none21
		{
			get { return _rows [21]; }
		}
		public Q_Chapter_1 none22
		{
			get { return _rows [22]; }
		}
		public Q_Chapter_1 none23
		{
			get { return _rows [23]; }
		}
		public Q_Chapter_1 none24
		{
			get { return _rows [24]; }
		}
		public Q_Chapter_1 none25
		{
			get { return _rows [25]; }
		}
		public Q_Chapter_1 none26
		{
			get { return _rows [26]; }
		}
		public Q_Chapter_1 none27
		{
			get { return _rows [27]; }
		}
		/// <summary>
		/// Index 28, the GoToIngame row. It is the last row of the "Ch1_Intro" group, which
		/// therefore spans indexes 0 to 28.
		/// </summary>
		public Q_Chapter_1 none28
		{
			get { return _rows [28]; }
		}
		/// <summary>
		/// Index 29, an EnableCinematicMode row that opens the second named group. That group's
		/// SequenceId is a name, not "-".
		/// </summary>
		public Q_Chapter_1 none29
		{
			get { return _rows [29]; }
		}
		public Q_Chapter_1 none30
		{
			get { return _rows [30]; }
		}
		public Q_Chapter_1 none31
		{
			get { return _rows [31]; }
		}
		public Q_Chapter_1 none32
		{
			get { return _rows [32]; }
		}
		public Q_Chapter_1 none33
		{
			get { return _rows [33]; }
		}
		public Q_Chapter_1 none34
		{
			get { return _rows [34]; }
		}
		public Q_Chapter_1 none35
		{
			get { return _rows [35]; }
		}
		public Q_Chapter_1 none36
		{
			get { return _rows [36]; }
		}
		public Q_Chapter_1 none37
		{
			get { return _rows [37]; }
		}
		public Q_Chapter_1 none38
		{
			get { return _rows [38]; }
		}
		public Q_Chapter_1 none39
		{
			get { return _rows [39]; }
		}
		/// <summary>
		/// Index 40, the ShowEnterNameDialogAndWaitForIt row. All five of its arguments are empty
		/// strings.
		/// </summary>
		public Q_Chapter_1 none40
		{
			get { return _rows [40]; }
		}
		public Q_Chapter_1 none41
		{
			get { return _rows [41]; }
		}
		public Q_Chapter_1 none42
		{
			get { return _rows [42]; }
		}
		public Q_Chapter_1 none43
		{
			get { return _rows [43]; }
		}
		public Q_Chapter_1 none44
		{
			get { return _rows [44]; }
		}
		public Q_Chapter_1 none45
		{
			get { return _rows [45]; }
		}
		public Q_Chapter_1 none46
		{
			get { return _rows [46]; }
		}
		public Q_Chapter_1 none47
		{
			get { return _rows [47]; }
		}
		public Q_Chapter_1 none48
		{
			get { return _rows [48]; }
		}
		public Q_Chapter_1 none49
		{
			get { return _rows [49]; }
		}
		public Q_Chapter_1 none50
		{
			get { return _rows [50]; }
		}
		public Q_Chapter_1 none51
		{
			get { return _rows [51]; }
		}
		public Q_Chapter_1 none52
		{
			get { return _rows [52]; }
		}
		public Q_Chapter_1 none53
		{
			get { return _rows [53]; }
		}
		public Q_Chapter_1 none54
		{
			get { return _rows [54]; }
		}
		public Q_Chapter_1 none55
		{
			get { return _rows [55]; }
		}
		public Q_Chapter_1 none56
		{
			get { return _rows [56]; }
		}
		public Q_Chapter_1 none57
		{
			get { return _rows [57]; }
		}
		/// <summary>
		/// Index 58, an EnableCinematicMode row that opens the third named group. This row begins
		/// with the same command as index 29.
		/// </summary>
		public Q_Chapter_1 none58
		{
			get { return _rows [58]; }
		}
		public Q_Chapter_1 none59
		{
			get { return _rows [59]; }
		}
		public Q_Chapter_1 none60
		{
			get { return _rows [60]; }
		}
		public Q_Chapter_1 none61
		{
			get { return _rows [61]; }
		}
		public Q_Chapter_1 none62
		{
			get { return _rows [62]; }
		}
		public Q_Chapter_1 none63
		{
			get { return _rows [63]; }
		}
		public Q_Chapter_1 none64
		{
			get { return _rows [64]; }
		}
		public Q_Chapter_1 none65
		{
			get { return _rows [65]; }
		}
		public Q_Chapter_1 none66
		{
			get { return _rows [66]; }
		}
		public Q_Chapter_1 none67
		{
			get { return _rows [67]; }
		}
		public Q_Chapter_1 none68
		{
			get { return _rows [68]; }
		}
		public Q_Chapter_1 none69
		{
			get { return _rows [69]; }
		}
		public Q_Chapter_1 none70
		{
			get { return _rows [70]; }
		}
		public Q_Chapter_1 none71
		{
			get { return _rows [71]; }
		}
		public Q_Chapter_1 none72
		{
			get { return _rows [72]; }
		}
		public Q_Chapter_1 none73
		{
			get { return _rows [73]; }
		}
		public Q_Chapter_1 none74
		{
			get { return _rows [74]; }
		}
		public Q_Chapter_1 none75
		{
			get { return _rows [75]; }
		}
		public Q_Chapter_1 none76
		{
			get { return _rows [76]; }
		}
		public Q_Chapter_1 none77
		{
			get { return _rows [77]; }
		}
		public Q_Chapter_1 none78
		{
			get { return _rows [78]; }
		}
		public Q_Chapter_1 none79
		{
			get { return _rows [79]; }
		}
		public Q_Chapter_1 none80
		{
			get { return _rows [80]; }
		}
		public Q_Chapter_1 none81
		{
			get { return _rows [81]; }
		}
		public Q_Chapter_1 none82
		{
			get { return _rows [82]; }
		}
		public Q_Chapter_1 none83
		{
			get { return _rows [83]; }
		}
		public Q_Chapter_1 none84
		{
			get { return _rows [84]; }
		}
		public Q_Chapter_1 none85
		{
			get { return _rows [85]; }
		}
		public Q_Chapter_1 none86
		{
			get { return _rows [86]; }
		}
		public Q_Chapter_1 none87
		{
			get { return _rows [87]; }
		}
		public Q_Chapter_1 none88
		{
			get { return _rows [88]; }
		}
		public Q_Chapter_1 none89
		{
			get { return _rows [89]; }
		}
		public Q_Chapter_1 none90
		{
			get { return _rows [90]; }
		}
		public Q_Chapter_1 none91
		{
			get { return _rows [91]; }
		}
		/// <summary>
		/// Index 92, the ResetObjectSetting row with Arg1 "Kitchen_PrepTable_New". It is the first
		/// row whose SubSequenceId is "Main" rather than empty. It opens the "Ch1_ReplaceIslandCab"
		/// group, and the rows after it carry "-" in both SequenceId and SubSequenceId.
		/// </summary>
		public Q_Chapter_1 none92
		{
			get { return _rows [92]; }
		}
		public Q_Chapter_1 none93
		{
			get { return _rows [93]; }
		}
		public Q_Chapter_1 none94
		{
			get { return _rows [94]; }
		}
		public Q_Chapter_1 none95
		{
			get { return _rows [95]; }
		}
		public Q_Chapter_1 none96
		{
			get { return _rows [96]; }
		}
		public Q_Chapter_1 none97
		{
			get { return _rows [97]; }
		}
		public Q_Chapter_1 none98
		{
			get { return _rows [98]; }
		}
		public Q_Chapter_1 none99
		{
			get { return _rows [99]; }
		}
		public Q_Chapter_1 none100
		{
			get { return _rows [100]; }
		}
		/// <summary>
		/// Index 101, the PauseSubsequence row naming "Main". It comes right after the
		/// ActivateObjectReplacingMenuAndWaitForIt row for "Kitchen_PrepTable" and
		/// "Kitchen_PrepTable_New". The rows that name "Main" again are the ResumeSubsequence rows
		/// that close each of the three Decision branches.
		/// </summary>
		public Q_Chapter_1 none101
		{
			get { return _rows [101]; }
		}
		public Q_Chapter_1 none102
		{
			get { return _rows [102]; }
		}
		public Q_Chapter_1 none103
		{
			get { return _rows [103]; }
		}
		public Q_Chapter_1 none104
		{
			get { return _rows [104]; }
		}
		public Q_Chapter_1 none105
		{
			get { return _rows [105]; }
		}
		public Q_Chapter_1 none106
		{
			get { return _rows [106]; }
		}
		public Q_Chapter_1 none107
		{
			get { return _rows [107]; }
		}
		public Q_Chapter_1 none108
		{
			get { return _rows [108]; }
		}
		public Q_Chapter_1 none109
		{
			get { return _rows [109]; }
		}
		public Q_Chapter_1 none110
		{
			get { return _rows [110]; }
		}
		public Q_Chapter_1 none111
		{
			get { return _rows [111]; }
		}
		public Q_Chapter_1 none112
		{
			get { return _rows [112]; }
		}
		public Q_Chapter_1 none113
		{
			get { return _rows [113]; }
		}
		public Q_Chapter_1 none114
		{
			get { return _rows [114]; }
		}
		public Q_Chapter_1 none115
		{
			get { return _rows [115]; }
		}
		public Q_Chapter_1 none116
		{
			get { return _rows [116]; }
		}
		public Q_Chapter_1 none117
		{
			get { return _rows [117]; }
		}
		public Q_Chapter_1 none118
		{
			get { return _rows [118]; }
		}
		public Q_Chapter_1 none119
		{
			get { return _rows [119]; }
		}
		public Q_Chapter_1 none120
		{
			get { return _rows [120]; }
		}
		/// <summary>
		/// Index 121, the first WaitForObjectShown row, with SubSequenceId "DecisionA", Arg1
		/// "Kitchen_PrepTable_New" and Arg2 "0". The "DecisionB" and "DecisionC" rows at 125 and
		/// 129 use the same object with "1" and "2".
		/// </summary>
		public Q_Chapter_1 none121
		{
			get { return _rows [121]; }
		}
		public Q_Chapter_1 none122
		{
			get { return _rows [122]; }
		}
		public Q_Chapter_1 none123
		{
			get { return _rows [123]; }
		}
		/// <summary>
		/// Index 124, the ResumeSubsequence row naming "Main" that ends the "DecisionA" branch
		/// started at index 121. Each of the three branches ends with such a row, the last at index
		/// 132.
		/// </summary>
		public Q_Chapter_1 none124
		{
			get { return _rows [124]; }
		}
		public Q_Chapter_1 none125
		{
			get { return _rows [125]; }
		}
		public Q_Chapter_1 none126
		{
			get { return _rows [126]; }
		}
		public Q_Chapter_1 none127
		{
			get { return _rows [127]; }
		}
		public Q_Chapter_1 none128
		{
			get { return _rows [128]; }
		}
		public Q_Chapter_1 none129
		{
			get { return _rows [129]; }
		}
		public Q_Chapter_1 none130
		{
			get { return _rows [130]; }
		}
		public Q_Chapter_1 none131
		{
			get { return _rows [131]; }
		}
		public Q_Chapter_1 none132
		{
			get { return _rows [132]; }
		}
		/// <summary>
		/// Index 133, the ResetObjectSetting row for "Kitchen_NorthCounter_New" that opens the
		/// "Ch1_ReplaceLowerCabinets" group. It repeats the layout of index 92: reset row, camera
		/// and character setup, replace menu, PauseSubsequence "Main", then three Decision
		/// branches.
		/// </summary>
		public Q_Chapter_1 none133
		{
			get { return _rows [133]; }
		}
		public Q_Chapter_1 none134
		{
			get { return _rows [134]; }
		}
		public Q_Chapter_1 none135
		{
			get { return _rows [135]; }
		}
		public Q_Chapter_1 none136
		{
			get { return _rows [136]; }
		}
		public Q_Chapter_1 none137
		{
			get { return _rows [137]; }
		}
		public Q_Chapter_1 none138
		{
			get { return _rows [138]; }
		}
		public Q_Chapter_1 none139
		{
			get { return _rows [139]; }
		}
		public Q_Chapter_1 none140
		{
			get { return _rows [140]; }
		}
		public Q_Chapter_1 none141
		{
			get { return _rows [141]; }
		}
		public Q_Chapter_1 none142
		{
			get { return _rows [142]; }
		}
		public Q_Chapter_1 none143
		{
			get { return _rows [143]; }
		}
		public Q_Chapter_1 none144
		{
			get { return _rows [144]; }
		}
		public Q_Chapter_1 none145
		{
			get { return _rows [145]; }
		}
		public Q_Chapter_1 none146
		{
			get { return _rows [146]; }
		}
		public Q_Chapter_1 none147
		{
			get { return _rows [147]; }
		}
		public Q_Chapter_1 none148
		{
			get { return _rows [148]; }
		}
		public Q_Chapter_1 none149
		{
			get { return _rows [149]; }
		}
		public Q_Chapter_1 none150
		{
			get { return _rows [150]; }
		}
		public Q_Chapter_1 none151
		{
			get { return _rows [151]; }
		}
		public Q_Chapter_1 none152
		{
			get { return _rows [152]; }
		}
		public Q_Chapter_1 none153
		{
			get { return _rows [153]; }
		}
		public Q_Chapter_1 none154
		{
			get { return _rows [154]; }
		}
		public Q_Chapter_1 none155
		{
			get { return _rows [155]; }
		}
		public Q_Chapter_1 none156
		{
			get { return _rows [156]; }
		}
		public Q_Chapter_1 none157
		{
			get { return _rows [157]; }
		}
		public Q_Chapter_1 none158
		{
			get { return _rows [158]; }
		}
		public Q_Chapter_1 none159
		{
			get { return _rows [159]; }
		}
		public Q_Chapter_1 none160
		{
			get { return _rows [160]; }
		}
		public Q_Chapter_1 none161
		{
			get { return _rows [161]; }
		}
		public Q_Chapter_1 none162
		{
			get { return _rows [162]; }
		}
		public Q_Chapter_1 none163
		{
			get { return _rows [163]; }
		}
		public Q_Chapter_1 none164
		{
			get { return _rows [164]; }
		}
		public Q_Chapter_1 none165
		{
			get { return _rows [165]; }
		}
		public Q_Chapter_1 none166
		{
			get { return _rows [166]; }
		}
		public Q_Chapter_1 none167
		{
			get { return _rows [167]; }
		}
		public Q_Chapter_1 none168
		{
			get { return _rows [168]; }
		}
		public Q_Chapter_1 none169
		{
			get { return _rows [169]; }
		}
		public Q_Chapter_1 none170
		{
			get { return _rows [170]; }
		}
		public Q_Chapter_1 none171
		{
			get { return _rows [171]; }
		}
		public Q_Chapter_1 none172
		{
			get { return _rows [172]; }
		}
		public Q_Chapter_1 none173
		{
			get { return _rows [173]; }
		}
		public Q_Chapter_1 none174
		{
			get { return _rows [174]; }
		}
		public Q_Chapter_1 none175
		{
			get { return _rows [175]; }
		}
		public Q_Chapter_1 none176
		{
			get { return _rows [176]; }
		}
		public Q_Chapter_1 none177
		{
			get { return _rows [177]; }
		}
		public Q_Chapter_1 none178
		{
			get { return _rows [178]; }
		}
		public Q_Chapter_1 none179
		{
			get { return _rows [179]; }
		}
		public Q_Chapter_1 none180
		{
			get { return _rows [180]; }
		}
		public Q_Chapter_1 none181
		{
			get { return _rows [181]; }
		}
		public Q_Chapter_1 none182
		{
			get { return _rows [182]; }
		}
		public Q_Chapter_1 none183
		{
			get { return _rows [183]; }
		}
		public Q_Chapter_1 none184
		{
			get { return _rows [184]; }
		}
		public Q_Chapter_1 none185
		{
			get { return _rows [185]; }
		}
		public Q_Chapter_1 none186
		{
			get { return _rows [186]; }
		}
		public Q_Chapter_1 none187
		{
			get { return _rows [187]; }
		}
		public Q_Chapter_1 none188
		{
			get { return _rows [188]; }
		}
		public Q_Chapter_1 none189
		{
			get { return _rows [189]; }
		}
		public Q_Chapter_1 none190
		{
			get { return _rows [190]; }
		}
		public Q_Chapter_1 none191
		{
			get { return _rows [191]; }
		}
		public Q_Chapter_1 none192
		{
			get { return _rows [192]; }
		}
		public Q_Chapter_1 none193
		{
			get { return _rows [193]; }
		}
		public Q_Chapter_1 none194
		{
			get { return _rows [194]; }
		}
		public Q_Chapter_1 none195
		{
			get { return _rows [195]; }
		}
		public Q_Chapter_1 none196
		{
			get { return _rows [196]; }
		}
		public Q_Chapter_1 none197
		{
			get { return _rows [197]; }
		}
		public Q_Chapter_1 none198
		{
			get { return _rows [198]; }
		}
		public Q_Chapter_1 none199
		{
			get { return _rows [199]; }
		}
		public Q_Chapter_1 none200
		{
			get { return _rows [200]; }
		}
		public Q_Chapter_1 none201
		{
			get { return _rows [201]; }
		}
		public Q_Chapter_1 none202
		{
			get { return _rows [202]; }
		}
		public Q_Chapter_1 none203
		{
			get { return _rows [203]; }
		}
		public Q_Chapter_1 none204
		{
			get { return _rows [204]; }
		}
		public Q_Chapter_1 none205
		{
			get { return _rows [205]; }
		}
		public Q_Chapter_1 none206
		{
			get { return _rows [206]; }
		}
		public Q_Chapter_1 none207
		{
			get { return _rows [207]; }
		}
		public Q_Chapter_1 none208
		{
			get { return _rows [208]; }
		}
		public Q_Chapter_1 none209
		{
			get { return _rows [209]; }
		}
		public Q_Chapter_1 none210
		{
			get { return _rows [210]; }
		}
		public Q_Chapter_1 none211
		{
			get { return _rows [211]; }
		}
		public Q_Chapter_1 none212
		{
			get { return _rows [212]; }
		}
		public Q_Chapter_1 none213
		{
			get { return _rows [213]; }
		}
		public Q_Chapter_1 none214
		{
			get { return _rows [214]; }
		}
		public Q_Chapter_1 none215
		{
			get { return _rows [215]; }
		}
		public Q_Chapter_1 none216
		{
			get { return _rows [216]; }
		}
		public Q_Chapter_1 none217
		{
			get { return _rows [217]; }
		}
		public Q_Chapter_1 none218
		{
			get { return _rows [218]; }
		}
		public Q_Chapter_1 none219
		{
			get { return _rows [219]; }
		}
		public Q_Chapter_1 none220
		{
			get { return _rows [220]; }
		}
		public Q_Chapter_1 none221
		{
			get { return _rows [221]; }
		}
		public Q_Chapter_1 none222
		{
			get { return _rows [222]; }
		}
		public Q_Chapter_1 none223
		{
			get { return _rows [223]; }
		}
		public Q_Chapter_1 none224
		{
			get { return _rows [224]; }
		}
		public Q_Chapter_1 none225
		{
			get { return _rows [225]; }
		}
		public Q_Chapter_1 none226
		{
			get { return _rows [226]; }
		}
		public Q_Chapter_1 none227
		{
			get { return _rows [227]; }
		}
		public Q_Chapter_1 none228
		{
			get { return _rows [228]; }
		}
		public Q_Chapter_1 none229
		{
			get { return _rows [229]; }
		}
		public Q_Chapter_1 none230
		{
			get { return _rows [230]; }
		}
		public Q_Chapter_1 none231
		{
			get { return _rows [231]; }
		}
		public Q_Chapter_1 none232
		{
			get { return _rows [232]; }
		}
		public Q_Chapter_1 none233
		{
			get { return _rows [233]; }
		}
		public Q_Chapter_1 none234
		{
			get { return _rows [234]; }
		}
		public Q_Chapter_1 none235
		{
			get { return _rows [235]; }
		}
		public Q_Chapter_1 none236
		{
			get { return _rows [236]; }
		}
		public Q_Chapter_1 none237
		{
			get { return _rows [237]; }
		}
		public Q_Chapter_1 none238
		{
			get { return _rows [238]; }
		}
		public Q_Chapter_1 none239
		{
			get { return _rows [239]; }
		}
		public Q_Chapter_1 none240
		{
			get { return _rows [240]; }
		}
		public Q_Chapter_1 none241
		{
			get { return _rows [241]; }
		}
		public Q_Chapter_1 none242
		{
			get { return _rows [242]; }
		}
		public Q_Chapter_1 none243
		{
			get { return _rows [243]; }
		}
		public Q_Chapter_1 none244
		{
			get { return _rows [244]; }
		}
		public Q_Chapter_1 none245
		{
			get { return _rows [245]; }
		}
		public Q_Chapter_1 none246
		{
			get { return _rows [246]; }
		}
		public Q_Chapter_1 none247
		{
			get { return _rows [247]; }
		}
		public Q_Chapter_1 none248
		{
			get { return _rows [248]; }
		}
		public Q_Chapter_1 none249
		{
			get { return _rows [249]; }
		}
		public Q_Chapter_1 none250
		{
			get { return _rows [250]; }
		}
		public Q_Chapter_1 none251
		{
			get { return _rows [251]; }
		}
		public Q_Chapter_1 none252
		{
			get { return _rows [252]; }
		}
		public Q_Chapter_1 none253
		{
			get { return _rows [253]; }
		}
		public Q_Chapter_1 none254
		{
			get { return _rows [254]; }
		}
		public Q_Chapter_1 none255
		{
			get { return _rows [255]; }
		}
		public Q_Chapter_1 none256
		{
			get { return _rows [256]; }
		}
		public Q_Chapter_1 none257
		{
			get { return _rows [257]; }
		}
		public Q_Chapter_1 none258
		{
			get { return _rows [258]; }
		}
		public Q_Chapter_1 none259
		{
			get { return _rows [259]; }
		}
		public Q_Chapter_1 none260
		{
			get { return _rows [260]; }
		}
		public Q_Chapter_1 none261
		{
			get { return _rows [261]; }
		}
		public Q_Chapter_1 none262
		{
			get { return _rows [262]; }
		}
		public Q_Chapter_1 none263
		{
			get { return _rows [263]; }
		}
		public Q_Chapter_1 none264
		{
			get { return _rows [264]; }
		}
		public Q_Chapter_1 none265
		{
			get { return _rows [265]; }
		}
		public Q_Chapter_1 none266
		{
			get { return _rows [266]; }
		}
		public Q_Chapter_1 none267
		{
			get { return _rows [267]; }
		}
		public Q_Chapter_1 none268
		{
			get { return _rows [268]; }
		}
		public Q_Chapter_1 none269
		{
			get { return _rows [269]; }
		}
		public Q_Chapter_1 none270
		{
			get { return _rows [270]; }
		}
		public Q_Chapter_1 none271
		{
			get { return _rows [271]; }
		}
		public Q_Chapter_1 none272
		{
			get { return _rows [272]; }
		}
		public Q_Chapter_1 none273
		{
			get { return _rows [273]; }
		}
		public Q_Chapter_1 none274
		{
			get { return _rows [274]; }
		}
		public Q_Chapter_1 none275
		{
			get { return _rows [275]; }
		}
		public Q_Chapter_1 none276
		{
			get { return _rows [276]; }
		}
		public Q_Chapter_1 none277
		{
			get { return _rows [277]; }
		}
		public Q_Chapter_1 none278
		{
			get { return _rows [278]; }
		}
		public Q_Chapter_1 none279
		{
			get { return _rows [279]; }
		}
		public Q_Chapter_1 none280
		{
			get { return _rows [280]; }
		}
		public Q_Chapter_1 none281
		{
			get { return _rows [281]; }
		}
		public Q_Chapter_1 none282
		{
			get { return _rows [282]; }
		}
		public Q_Chapter_1 none283
		{
			get { return _rows [283]; }
		}
		public Q_Chapter_1 none284
		{
			get { return _rows [284]; }
		}
		public Q_Chapter_1 none285
		{
			get { return _rows [285]; }
		}
		public Q_Chapter_1 none286
		{
			get { return _rows [286]; }
		}
		public Q_Chapter_1 none287
		{
			get { return _rows [287]; }
		}
		public Q_Chapter_1 none288
		{
			get { return _rows [288]; }
		}
		/// <summary>
		/// Index 289, the CameraGoToPosition row that opens the "Ch1_CabsComplete" group. This is
		/// the last named group, and its SubSequenceId is empty again, as in the early groups.
		/// </summary>
		public Q_Chapter_1 none289
		{
			get { return _rows [289]; }
		}
		public Q_Chapter_1 none290
		{
			get { return _rows [290]; }
		}
		public Q_Chapter_1 none291
		{
			get { return _rows [291]; }
		}
		public Q_Chapter_1 none292
		{
			get { return _rows [292]; }
		}
		public Q_Chapter_1 none293
		{
			get { return _rows [293]; }
		}
		public Q_Chapter_1 none294
		{
			get { return _rows [294]; }
		}
		public Q_Chapter_1 none295
		{
			get { return _rows [295]; }
		}
		public Q_Chapter_1 none296
		{
			get { return _rows [296]; }
		}
		public Q_Chapter_1 none297
		{
			get { return _rows [297]; }
		}
		public Q_Chapter_1 none298
		{
			get { return _rows [298]; }
		}
		public Q_Chapter_1 none299
		{
			get { return _rows [299]; }
		}
		public Q_Chapter_1 none300
		{
			get { return _rows [300]; }
		}
		public Q_Chapter_1 none301
		{
			get { return _rows [301]; }
		}
		public Q_Chapter_1 none302
		{
			get { return _rows [302]; }
		}
		/// <summary>
		/// Index 303, the DisableCinematicMode row, the last row before the final StartSequence.
		/// </summary>
		public Q_Chapter_1 none303
		{
			get { return _rows [303]; }
		}
		/// <summary>
		/// Index 304, the last row: StartSequence with Arg1 "ch_02_q_01". No accessor exists beyond
		/// it, because the table ends here and Length is 305.
		/// </summary>
		public Q_Chapter_1 none304
		{
			get { return _rows [304]; }
		}
	
		/// <summary>
		/// Forward-only cursor over the sheet's rows. It stores the sheet rather than the array, so
		/// MoveNext and Current re-read t._rows on every call. Because it is nested, it can read
		/// the private field directly.
		/// </summary>
		private class SheetEnumerator : IEnumerator
        {
            /// <summary>
            /// The sheet being enumerated. It is set once in the constructor and never reassigned.
            /// </summary>
            private SheetQ_Chapter_1 t;
            /// <summary>
            /// -1 is the position before the first row, which IEnumerator requires right after
            /// creation and after Reset. Current can read a row only when idx is between 0 and
            /// Length - 1.
            /// </summary>
            private int idx = -1;
            
            public SheetEnumerator(SheetQ_Chapter_1 t)
            {
                this.t = t;
            }

            /// <summary>
            /// Advances only while another row exists. With 305 rows, the first 305 calls move idx
            /// through 0, 1, … 304 and return true. The 306th call finds 304 &lt; 304 false and
            /// returns false. Once false is returned, idx stays at the last index, so every later
            /// call also returns false without moving.
            /// </summary>
            public bool MoveNext()
            {
                // The test runs before the increment, so idx never passes the last index. For an
                // empty array, -1 < -1 is false and the first call would already return false.
                if (idx < t._rows.Length - 1)
                {
                    idx++;
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Returns to the before-first position, so the next MoveNext yields index 0 again. It
            /// does not rebuild the table or take a new snapshot.
            /// </summary>
            public void Reset()
            {
                idx = -1;
            }

            /// <summary>
            /// Reads the row at idx from the sheet's current array on every access, typed as
            /// object. Before the first MoveNext, or right after Reset, idx is -1 and the access
            /// throws IndexOutOfRangeException. After MoveNext has returned false, it still returns
            /// the last row, because idx stays there.
            /// </summary>
            public object Current
            {
                get { return t._rows[idx]; }
            }
        }
    }
}
