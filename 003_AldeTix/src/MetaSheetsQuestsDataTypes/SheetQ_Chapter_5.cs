/*
 * Holds one chapter's scene script as an array of Q_Chapter_5 rows, each built from nine strings.
 * It serves the rows by position, by lineId, through one fixed-index property per row, by
 * enumeration and by random pick. The array starts as 578 empty slots, and Init swaps in the full
 * literal table, so Init must run before anything reads a row's fields. Every accessor and the
 * nested enumerator read the same _rows field, so a swap, or an edit made through ToArray, shows
 * through all of them. No column is parsed here: numbers, positions and keys stay as text.
 */
namespace MetaSheetsQuestsDataTypes {
	using System;
	using System.Collections;

	/// <summary>
	/// Implements the non-generic IEnumerable over the rows, so foreach hands out object and a
	/// typed loop variable casts each element to Q_Chapter_5. Lookups come in two speeds: this[int]
	/// and the noneN properties index straight into _rows, while this[string] and ContainsKey walk
	/// the array from the front. The class has no add or remove. The row set changes only when Init
	/// replaces the array or when a caller writes into the array returned by ToArray.
	/// </summary>
	public class SheetQ_Chapter_5 : IEnumerable {	
		/// <summary>
		/// Public, mutable timestamp built from constant components when the sheet is constructed.
		/// It is independent of the rows, and Init leaves it untouched.
		/// </summary>
		public DateTime updated = new DateTime(2019,4,17,23,03,41);
		
		/// <summary>
		/// Nine column descriptors, one per string that each row passes to its constructor, each
		/// written as a type word followed by a column name. Every entry declares string, which
		/// matches the rows: durations such as "1.5", angles such as "340" and positions such as
		/// "-7.5,7.0,9.4" are all kept as text. readonly fixes only the array reference, so code
		/// holding the sheet can still overwrite individual entries.
		/// </summary>
		public readonly string[] labels = new string[9]{
			"string LineId",
			"string SequenceId",
			"string SubSequenceId",
			"string CommandId",
			"string Arg1",
			"string Arg2",
			"string Arg3",
			"string Arg4",
			"string Arg5"};
		
		/// <summary>
		/// Backing store shared by every accessor and by SheetEnumerator. The initializer creates
		/// 578 slots that are all null. Before Init, Length already reports 578, this[int] and the
		/// noneN properties return null, and this[string] and ContainsKey throw
		/// NullReferenceException on the first slot. The count equals the 578 rows that the literal
		/// in Init builds, so Length reads the same before and after Init.
		/// </summary>
		Q_Chapter_5[] _rows = new Q_Chapter_5[578];
		
		/// <summary>
		/// Leaves _rows as the 578 null slots from its initializer. Rows exist only after the
		/// caller invokes Init.
		/// </summary>
		public SheetQ_Chapter_5() {
		}
		
		/// <summary>
		/// Replaces _rows with a freshly built table of 578 rows in script order. The array is
		/// created and filled completely before the single assignment, so _rows moves from the old
		/// array to the complete new one in one step and never holds a half-built table. Each call
		/// allocates new row objects. Arrays returned earlier by ToArray keep the previous rows,
		/// while an enumerator already in progress continues on the new array from its current
		/// index.
		/// </summary>
		public void Init () {
			// Column order follows labels: LineId, SequenceId, SubSequenceId, CommandId, then five
			// arguments, each left as an empty string when unused. Every row passes "none" as
			// LineId. Twelve SequenceId names start blocks at indices 0, 72, 121, 141, 161, 233,
			// 287, 312, 374, 402, 433 and 484, and every row between two names holds "-". Only the
			// block from 484 fills SubSequenceId: "Main" at 484, then PastDecisionA, PastDecisionB
			// and PastDecisionC open five-row blocks at 563, 568 and 573. Blank lines in the
			// literal add no rows. Moving, adding or removing a row shifts the index of every
			// later row.
			_rows = new Q_Chapter_5[]
			{
				new Q_Chapter_5("none", "Ch5_Intro", "", "CameraSetPosition", "-7.5,7.0,9.4", "3", "", "", ""),
				new Q_Chapter_5("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "2.5", "3", "", "", ""),
				new Q_Chapter_5("none", "-", "", "HideCharacter", "Handyman", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowCharacter", "Pierre", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowCharacter", "Owner", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Owner", "-4.3,4.0,4.9", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Protagonist", "-3.7,4.0,5.8", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-6.3,4.0,5.7", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Pierre", "-5.3,4.0,4.8", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "340", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "280", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Pierre", "350", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "30", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_LookRight", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Owner", "2", "ch05_s01_d01", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch05_s01_d02"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Annoyed", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Owner", "Listening", "Bruce", "Speaking", "ch05_s01_d03"),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "1.5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "StartChapter", "5", "Dining Room Discovery", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "260", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Owner", "Speaking", "Bruce", "Listening", "ch05_s01_d04"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Surprised", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "None", "NotVisible", "DeliveryGuy", "Speaking", "ch05_s01_d05"),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-12.9,7.0,8.1", "3", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "3", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "DeliveryGuy", "-11.2,4.0,3.4", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Surprised", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "None", "NotVisible", "DeliveryGuy", "Speaking", "ch05_s01_d06"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy", "DL_M_Wink", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "None", "NotVisible", "DeliveryGuy", "Speaking", "ch05_s01_d07"),
				new Q_Chapter_5("none", "-", "", "WaitForCharacterReachedDestination", "DeliveryGuy", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "320", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Owner", "-10.1,4.0,3.3", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "1.5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_LookRight", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_LaughSmall", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Owner", "Speaking", "DeliveryGuy", "Listening", "ch05_s01_d08"),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Protagonist", "-9.2,4.0,3.8", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Pierre", "-8.6,4.0,4.9", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForCharacterReachedDestination", "Pierre", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForCharacterReachedDestination", "Protagonist", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "305", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Pierre", "215", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "300", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Annoyed", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Owner", "Listening", "Bruce", "Speaking", "ch05_s01_d09"),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "10", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Owner", "Speaking", "Bruce", "Listening", "ch05_s01_d10"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_thumbsUp", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "None", "NotVisible", "DeliveryGuy", "Speaking", "ch05_s01_d11"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_thumbsUp", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "None", "NotVisible", "Bruce", "Speaking", "ch05_s01_d12"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_LaughSmall", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Bruce", "Listening", "ch05_s01_d13"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Annoyed", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Bruce", "Speaking", "ch05_s01_d14"),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-11.7,5.0,5.8", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "13.33", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Owner", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Pierre", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "Ch5_SaveChair", "", "CameraGoToPosition", "-12.9,7.0,8.1", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "3", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-11.2,4.0,3.4", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Owner", "-10.1,4.0,3.3", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Protagonist", "-9.2,4.0,3.8", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Pierre", "-8.6,4.0,4.9", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "320", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "330", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "315", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Pierre", "290", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "DeliveryGuy", "-11.8,4.0,3.8", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForCharacterReachedDestination", "DeliveryGuy", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "340", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy", "PS_M_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Owner", "-10.9,4.0,4.4", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForCharacterReachedDestination", "Owner", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "290", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner", "PS_F_Discovery", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "1", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch05_s02_d01"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch05_s02_d07"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Owner", "Listening", "DeliveryGuy", "Speaking", "ch05_s02_d08"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Irritated", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Bruce", "Speaking", "ch05_s02_d03"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Annoyed02", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Bruce", "Listening", "ch05_s02_d04"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Annoyed02", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Owner", "Speaking", "Bruce", "Listening", "ch05_s02_d05"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Irritated", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Owner", "Listening", "Bruce", "Speaking", "ch05_s02_d10"),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-9.8,5.0,5.5", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "4.24", "1", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "0", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_SpeakingwithHandgesture", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner", "PS_F_HandsOnHips", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy", "PS_M_Discovery", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-11.7,5.0,5.8", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "13.33", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Owner", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Pierre", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "Ch5_UpgradeTables", "", "CameraGoToPosition", "-11.6,5.0,6.6", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "11.14", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-11.2,4.0,3.4", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Owner", "-10.1,4.0,3.3", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Protagonist", "-9.2,4.0,3.8", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Pierre", "-8.4,4.0,4.7", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "345", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "330", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "315", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Pierre", "280", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "0.5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ActivateObjectReplacingMenuAndWaitForIt", "DiningRoom_Tables", "DiningRoom_Tables_New", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "", "StartSequencesIfQuestsFinished", "ch_05_q_03", "Ch5_SqueakyFloor", "", "", ""),
				new Q_Chapter_5("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Owner", "Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Pierre", "Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "Idle", "", "", ""),
				new Q_Chapter_5("none", "Ch5_UpgradeChairs", "", "CameraGoToPosition", "-11.6,5.0,6.6", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "11.14", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-11.2,4.0,3.4", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Owner", "-10.1,4.0,3.3", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Protagonist", "-9.2,4.0,3.8", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Pierre", "-8.4,4.0,4.7", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "345", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "330", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "315", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Pierre", "280", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "0.5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ActivateObjectReplacingMenuAndWaitForIt", "DiningRoom_Chairs", "DiningRoom_Chairs_New", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "", "StartSequencesIfQuestsFinished", "ch_05_q_02", "Ch5_SqueakyFloor", "", "", ""),
				new Q_Chapter_5("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Owner", "Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Pierre", "Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "Idle", "", "", ""),
				new Q_Chapter_5("none", "Ch5_SqueakyFloor", "", "CharacterSetAnimation", "Owner", "PS_F_SpeakingwithHandgesture", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-10.5,5.0,5.3", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "3.84", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_Discovery", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy", "PS_M_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch05_s03_d01"),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "30", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch05_s03_d02"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Annoyed", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Pierre", "260", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Annoyed", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Bruce", "Speaking", "ch05_s03_d03"),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "40", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Bruce", "Listening", "ch05_s03_d04"),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "37", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Bruce", "Speaking", "ch05_s03_d05"),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "42", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner", "PS_F_Discovery", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Bruce", "Listening", "ch05_s03_d06"),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Bruce", "Speaking", "ch05_s03_d07"),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "0.5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "30", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Pierre", "-5.1,4.0,10.2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "50", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_SpeakingwithHandgesture", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy", "PS_M_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "1.5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "FadeMapScene", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "HideCharacter", "Pierre", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraSetPosition", "-5.6,5.0,5.5", "3", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-5.8,4.0,4.2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Owner", "-4.9,4.0,4.2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Protagonist", "-4.2,4.0,4.6", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "0", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "325", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "270", "", "", ""),
				new Q_Chapter_5("none", "-", "", "UnfadeMapScene", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "1", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy", "PS_M_SpeakingwithHandgesture", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_left", "DL_M_Laugh", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "DeliveryGuy", "Speaking", "None", "NotVisible", "ch05_s03_d08"),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "45", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Wink", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "None", "NotVisible", "Owner", "Speaking", "ch05_s03_d09"),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "260", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch05_s03_d10"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_LaughSmall", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch05_s03_d11"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_LaughSmall", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch05_s03_d12"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Annoyed02", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_LaughSmall", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch05_s03_d13"),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "0.5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-11.7,5.0,5.8", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "13.33", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Owner", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "Ch5_UpgradeCenterFloor", "", "CameraGoToPosition", "-6.1,5.0,7.5", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "4.5", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetInActionSlot", "DeliveryGuy", "as_FindStrongboxKai", "TRUE", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetInActionSlot", "Owner", "as_FindStrongboxMargaret", "TRUE", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Protagonist", "-5.2,4.0,2.7", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "0", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "325", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "180", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ActivateObjectReplacingMenuAndWaitForIt", "DiningRoom_CenterFloor", "DiningRoom_CenterFloor_New", "", "", ""),
				new Q_Chapter_5("none", "-", "", "HideMapObjectV2", "DiningRoom_Couches", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "1", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner", "PS_F_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy", "PS_M_Celebrating", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "DeliveryGuy", "2", "ch05_s04_d01", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner", "DL_F_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "None", "NotVisible", "Owner", "Speaking", "ch05_s04_d02"),
				new Q_Chapter_5("none", "-", "", "PlayMapObjectAnimation", "Kitchen_CookingStation", "itemOUToven01A_CookingStation", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_ItemOutOven", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToActionSlot", "Protagonist", "as_FindStrongboxSimone", "TRUE", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-5.5, 5, 6.5", "3", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "5", "1", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForCharacterReachedDestination", "Protagonist", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetInActionSlot", "DeliveryGuy", "as_FindStrongboxKai", "TRUE", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetInActionSlot", "Owner", "as_FindStrongboxMargaret", "TRUE", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowMapObject", "CINE_05A_KaiFindsAStrongbox", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "HideMapObject", "DiningRoom_p_StrongBoxClosed", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowMapObject", "DiningRoom_Ceiling", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowMapObject", "LoungeBar_Ceiling", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "CINE_KaiFindsAStrongboxC_Simone", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner", "CINE_KaiFindsAStrongboxB_Margaret", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy", "CINE_KaiFindsAStrongboxA_Kai", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "3.3", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "HideMapObject", "CINE_05A_KaiFindsAStrongbox", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "HideMapObjectV2", "DiningRoom_Ceiling", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "HideMapObject", "LoungeBar_Ceiling", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowMapObject", "DiningRoom_p_StrongBoxClosed", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "190", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "DeliveryGuy", "3", "ch05_s04_d03", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "ch05_s04_d04", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s04_d05"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch05_s04_d06"),
				new Q_Chapter_5("none", "-", "", "ShowDiscoveryAndWaitForIt", "Discovery_Strongbox", "[so_title_001]Discovery", "Strongbox", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "1.5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-11.7,5.0,5.8", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "13.33", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Owner", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "Ch5_InvestigateStrongbox", "", "CameraGoToPosition", "-5.8,5.0,6.8", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "3", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Protagonist", "-5.2,4.0,4.7", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Owner", "-4.4,4.0,6.2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-6.2,4.0,6.0", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "0", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "240", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "105", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_GenericCarryingofProp", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch05_s05_d01"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_LookRight", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch05_s05_d02"),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s05_d03"),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch05_s05_d04"),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s05_d05"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Excited", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch05_s05_d06"),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-11.7,5.0,5.8", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "13.33", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Owner", "Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "Ch5_SendMargaret", "", "CameraGoToPosition", "-5.8,5.0,6.8", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "4", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Owner", "-4.4,4.0,6.2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Owner", "250", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-5.2,4.0,4.7", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Protagonist", "-6.2,4.0,6.0", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "0", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "105", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "ch05_s05_d07", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Owner", "2", "ch05_s05_d08", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "1", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Owner", "-3.7,4.0,10.3", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "HideCharacter", "Owner", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Protagonist", "-4.4,4.0,6.2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "DeliveryGuy", "-5.8,4.0,6.0", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForCharacterReachedDestination", "Protagonist", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "275", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", ".5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "60", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s06_d01"),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s06_d02"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Angry", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch05_s06_d03"),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s06_d04"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Sad", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch05_s06_d05"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch05_s06_d06"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s06_d07"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch05_s06_d08"),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Cat", "-7.1,4.0,9.9", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowCharacter", "Cat", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Cat", "-5.2,4.0,5.7", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Protagonist", "-20.7,4.0,6.6", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "DeliveryGuy", "-19.5,4.0,6.6", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForCharacterReachedDestination", "Cat", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Cat", "330", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Cat", "Cat_CleaningSelf", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "1", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-6.5,5.0,7.7", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", ".015", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Cat", "Speaking", "None", "NotVisible", "ch05_s06_d10"),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Cat", "Speaking", "None", "NotVisible", "ch05_s06_d11"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Cat_dialog_left", "DL_Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Cat", "Speaking", "None", "NotVisible", "ch05_s06_d12"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Cat_dialog_left", "Cat_Sassy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Cat", "Speaking", "None", "NotVisible", "ch05_s06_d13"),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Cat", "-5.6,4.0,1.1", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "1", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-11.7,5.0,5.8", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "13.33", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "Ch5_Caffeinate", "", "CameraGoToPosition", "-22.5,7.5,10.6", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "2", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-20.7,4.0,6.6", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Protagonist", "-19.5,4.0,6.6", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Cat", "-5.6,4.0,1.1", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Cat", "170", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "90", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "250", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Yum", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s07_d01"),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch05_s07_d02"),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s07_d03"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s07_d04"),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s07_d05"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch05_s07_d06"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Cat", "PS_CleaningSelf", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Protagonist", "-10.1,4.0,3.4", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "DeliveryGuy", "-9.6,4.0,4.0", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-11.7,5.0,5.8", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "13.33", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "Ch5_UpgradePlants", "", "CameraGoToPosition", "-13.1,5.0,6.5", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "11", "1.5", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Protagonist", "-10.1,4.0,3.4", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-9.6,4.0,4.0", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Cat", "-5.6,4.0,1.1", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Cat", "170", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "250", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "270", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ActivateObjectReplacingMenuAndWaitForIt", "DiningRoom_FloorDecorations", "DiningRoom_FloorDecorations_New", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch05_s08_d01"),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-11.1,5.0,4.6", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "5", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Laugh", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s08_d02"),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "45", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Puzzled", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_LaughSmall", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch05_s08_d03"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch05_s08_d04"),
				new Q_Chapter_5("none", "-", "", "WaitForTime", "0.5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-11.7,5.0,5.8", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "13.33", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "Ch5_HostStand", "", "CameraGoToPosition", "-7.7,5.0,7.9", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "5.9", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Protagonist", "-6.4,4.0,6.7", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-7.8,4.0,5.9", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Cat", "-5.6,4.0,1.1", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Cat", "170", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "0", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "280", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ActivateObjectReplacingMenuAndWaitForIt", "DiningRoom_Podium", "DiningRoom_Podium_New", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_Discovery", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy", "PS_M_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch05_s09_d01"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Cat", "PS_CleaningSelf", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForCharacterReachedDestination", "Protagonist", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetPosition", "Pierre", "-7.4,4.0,10.1", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Cat", "-6.2,4.0,3.9", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Cat", "Cat_SassyWalk", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowCharacter", "Pierre", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Pierre", "-6.0,4.0,7.8", "", "", ""),
				new Q_Chapter_5("none", "-", "", "WaitForCharacterReachedDestination", "Pierre", "", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Pierre", "200", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-7.2,5.0,8.2", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "4.4", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "Protagonist", "15", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "25", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Pierre", "PS_M_SpeakingwithHandgesture", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Bruce", "Speaking", "ch05_s09_d02"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Cat", "Cat_CleaningSelf", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Bruce", "Listening", "ch05_s09_d03"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Cat_dialog_right", "DL_Sassy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Bruce", "Speaking", "ch05_s09_d04"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_AngryShouting", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Bruce", "Listening", "ch05_s09_d17"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Bruce", "Speaking", "ch05_s09_d18"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Bruce", "Speaking", "ch05_s09_d18"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch05_s09_d08"),
				new Q_Chapter_5("none", "-", "", "CameraGoToPosition", "-11.7,5.0,5.8", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CameraGoToZoom", "13.33", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterGoToPosition", "Protagonist", "-20.7,4.0,6.6", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Pierre", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "CharacterStartBehaviour", "Cat", "GoAroundRoom", "", "", ""),
				new Q_Chapter_5("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "Ch5_ServeMeal", "Main", "CameraGoToPosition", "-22.5,7.5,10.6", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CameraGoToZoom", "1", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetPosition", "Cat", "-5.6,4.0,1.1", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "Cat", "170", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetPosition", "Protagonist", "-20.7,4.0,6.6", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "Protagonist", "315", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ActivateObjectSettingMenuAndWaitForIt", "Decisions_Ch5_MealForBruce", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Protagonist", "PS_F_Success", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch05_s10_d01"),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "Protagonist", "180", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Protagonist", "PS_F_GenericCountertopInteraction", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "WaitForTime", "5.5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "FadeMapScene", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CameraSetPosition", "-12.9,7.0,8.1", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CameraSetZoom", "3", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetPosition", "Protagonist", "-12.3,4.0,3.8", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetPosition", "DeliveryGuy", "-11.2,4.0,3.1", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetPosition", "Pierre", "-13.6,4.0,4.9", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "DeliveryGuy", "320", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "Protagonist", "330", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "Pierre", "315", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "UnfadeMapScene", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CameraSetPosition", "-13.6,5.0,5.6", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CameraGoToZoom", "4.75", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "Pierre", "45", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "Protagonist", "310", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "DeliveryGuy", "275", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_left", "DL_M_Yum", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowDialog", "Bruce", "Speaking", "None", "NotVisible", "ch05_s10_d02"),
				new Q_Chapter_5("none", "-", "-", "ResumeSubsequence", "PastDecisionA", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ResumeSubsequence", "PastDecisionB", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ResumeSubsequence", "PastDecisionC", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "PauseSubsequence",	"Main", "", "", "", ""),
				
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_SuccessMinor", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "Bruce", "Listening", "ch05_s09_d12"),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_LookRight", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowDialog", "Protagonist", "Listening", "Bruce", "Speaking", "ch05_s09_d13"),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Confused", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "Bruce", "Listening", "ch05_s09_d14"),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_right", "PS_M_Idle", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowDialog", "Protagonist", "Listening", "Bruce", "Speaking", "ch05_s09_d15"),
				new Q_Chapter_5("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Surprised", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowDialog", "DeliveryGuy", "Speaking", "Bruce", "Listening", "ch05_s09_d16"),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Bruce_dialog_right", "DL_M_Annoyed", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowDialog", "DeliveryGuy", "Listening", "Bruce", "Speaking", "ch05_s09_d17"),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Protagonist", "DL_F_Angry", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "Bruce", "Listening", "ch05_s09_d18"),
				
				new Q_Chapter_5("none", "-", "-", "CameraGoToPosition", "-13.0,5.0,5.9", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CameraGoToZoom", "8.32", "2", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetPosition", "Owner", "-7.4,4.0,10.1", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowCharacter", "Owner", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterGoToPosition", "Owner", "-10.4,4.0,4.6", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetInActionSlot", "Owner", "as_SimoneFindsKey", "TRUE", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowMapObject", "CINE_5D_MargaretCarryingKey", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowMapObject", "LoungeBar_Ceiling", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Owner", "CINE_MargaretFindsKey", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "WaitForTime", "5.367", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "HideMapObject", "CINE_5D_MargaretCarryingKey", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "HideMapObject", "LoungeBar_Ceiling", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetPosition", "Owner", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "Owner", "260", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ShowDialog", "None", "NotVisible", "Owner", "Speaking", "ch05_s09_d19"),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "Protagonist", "60", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "DeliveryGuy", "40", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "Pierre", "70", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetRotation", "Cat", "270", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "WaitForTime", "1.5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_Happy", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "FinishChapter", "5", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "WaitUntilChapterRewardCollected", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "FadeMapScene", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "UnfadeMapScene", "", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "StartSequence", "Ch6_Intro", "", "", "", ""),
				new Q_Chapter_5("none", "-", "-", "ForceFinishCurrentSequence", "", "", "", "", ""),
				
				new Q_Chapter_5("none",	"-",	"PastDecisionA",	"PauseSubsequence",	"PastDecisionA", "",	"",	"",	""),
				new Q_Chapter_5("none",	"-",	"-",	"WaitForObjectShown",	"Decisions_Ch5_MealForBruce", "0",	"",	"",	""),
				new Q_Chapter_5("none",	"-",	"-",	"CharacterSetAnimation",	"Bruce_dialog_left", "DL_M_LookCenterFromLeft",	"",	"",	""),
				new Q_Chapter_5("none",	"-",	"-",	"ShowDialog",	"Bruce", "Speaking", "None",	"NotVisible",	"ch05_s10_d17"),
				new Q_Chapter_5("none",	"-",	"-",	"ResumeSubsequence",	"Main", "",	"",	"",	""),
				
				new Q_Chapter_5("none",	"-",	"PastDecisionB",	"PauseSubsequence",	"PastDecisionB", "",	"",	"",	""),
				new Q_Chapter_5("none",	"-",	"-",	"WaitForObjectShown",	"Decisions_Ch5_MealForBruce", "1",	"",	"",	""),
				new Q_Chapter_5("none",	"-",	"-",	"CharacterSetAnimation",	"Bruce_dialog_left", "DL_M_LookCenterFromLeft",	"",	"",	""),
				new Q_Chapter_5("none",	"-",	"-",	"ShowDialog",	"Bruce", "Speaking", "None",	"NotVisible",	"ch05_s10_d18"),
				new Q_Chapter_5("none",	"-",	"-",	"ResumeSubsequence",	"Main", "",	"",	"",	""),
				
				new Q_Chapter_5("none",	"-",	"PastDecisionC",	"PauseSubsequence",	"PastDecisionC", "",	"",	"",	""),
				new Q_Chapter_5("none",	"-",	"-",	"WaitForObjectShown",	"Decisions_Ch5_MealForBruce", "2",	"",	"",	""),
				new Q_Chapter_5("none",	"-",	"-",	"CharacterSetAnimation",	"Bruce_dialog_left", "DL_M_LookCenterFromLeft",	"",	"",	""),
				new Q_Chapter_5("none",	"-",	"-",	"ShowDialog",	"Bruce", "Speaking", "None",	"NotVisible",	"ch05_s10_d19"),
				new Q_Chapter_5("none",	"-",	"-",	"ResumeSubsequence",	"Main", "",	"",	"",	"")
			};
		}
		
		/// <summary>
		/// Hands out a new SheetEnumerator per call, so two loops over the same sheet keep separate
		/// positions. The enumerator starts before the first row and reads _rows on every step
		/// instead of copying it.
		/// </summary>
		public IEnumerator GetEnumerator() {
			// Passing the sheet rather than _rows lets the enumerator see an array that a later
			// Init swaps in.
			return new SheetEnumerator(this);
		}
		
		/// <summary>
		/// Reads the current array's length, which is 578 both before Init (all null slots) and
		/// after it (the literal table). It is the exclusive upper bound for this[int], so valid
		/// indices run from 0 to Length - 1, that is 0 to 577.
		/// </summary>
		public int Length { get { return _rows.Length; } }
		
		/// <summary>
		/// Positional access with no search and no range check of its own. An index outside 0 to
		/// Length - 1, including any negative value, throws IndexOutOfRangeException from the
		/// array. Before Init it returns null for every valid index.
		/// </summary>
		public Q_Chapter_5 this[int index]
		{
			// For example, sheet[22] returns the StartChapter row whose arguments are "5" and the
			// chapter title. none22 returns the same object, since both read _rows[22].
			get { return _rows[index]; }
		}
		
		/// <summary>
		/// Linear search by lineId that returns the first match, or null when nothing matches. A
		/// duplicated id therefore resolves to the row with the lowest index, and a missing id is
		/// not an error. The cost grows with the table: a miss checks all 578 rows. Since every row
		/// in Init passes "none" in the LineId position, ids do not tell these rows apart.
		/// </summary>
		public Q_Chapter_5 this[string id]
		{
			get {
				for (int i = 0; i < _rows.Length; i++) {
					// String == compares values ordinally and case-sensitively, so "None" does not
					// match "none". A null key matches only a row whose lineId is null. A null
					// row, as in every slot before Init, throws NullReferenceException here.
					if (_rows[i].lineId == id) {
						// Returns the row object held in _rows itself, the same reference that
						// this[int] and the noneN property for that index give back.
						return _rows[i];
					}
				}
				// Reached only after every row has been checked. Callers get null instead of an
				// exception, so they must test the result before using it.
				return null;
			}
		}
		
		/// <summary>
		/// Same front-to-back scan and same == comparison as this[string], reduced to a yes or no.
		/// Calling ContainsKey and then this[string] scans the array twice; reading the indexer
		/// once and testing for null gives the same answer in one pass.
		/// </summary>
		public bool ContainsKey(string key) {
			for (int i = 0; i < _rows.Length; i++) {
				if (_rows[i].lineId == key) {
					return true;
				}
			}
			// Returns false after a full pass with no match. Like the indexer, it throws
			// NullReferenceException instead if it meets a null slot before Init.
			return false;
		}
		
		/// <summary>
		/// Returns the backing array itself, not a copy. Writing an element through the result
		/// replaces that row for this[int], the noneN properties, both lookups and the enumerator
		/// alike. After a later Init the returned array is detached and no longer tracks the sheet.
		/// </summary>
		public Q_Chapter_5[] ToArray() { return _rows; }
		
		/// <summary>
		/// Picks one row, with equal chance for each index. UnityEngine.Random.Range with int
		/// arguments excludes its upper bound, so the result lies in 0 to Length - 1; with 578 rows
		/// that is 0 to 577. It draws from Unity's shared static random state, so each call here
		/// advances the sequence that other callers of that generator see.
		/// </summary>
		public Q_Chapter_5 Random() {
			// With an empty array, Range(0, 0) returns 0 and the indexing throws, which the
			// 578-row table never hits. Before Init the pick lands on a null slot and null comes
			// back.
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}
		
		/// <summary>
		/// Index 0, the first row of Ch5_Intro: a CameraSetPosition row with a position and a
		/// second value. Each noneN property returns _rows[N] directly with no search, so its name
		/// carries nothing but the index. All rows share the LineId "none", and only the numeric
		/// suffix tells the properties apart. Before Init every one of these properties returns
		/// null; after Init each returns the same object as this[N]. Reordering rows in Init
		/// changes what each property returns without any error.
		/// </summary>
		public Q_Chapter_5 none { get { return _rows[0]; }}
		/// <summary>
		/// Suffixes are zero-padded to two digits below 100 and unpadded above, so none01 reads
		/// _rows[1], none09 reads _rows[9] and none100 reads _rows[100]; the bare none reads index
		/// 0. The suffix is always the array index, not a one-based row count, so noneN and this[N]
		/// agree for every N from 0 to 577.
		/// </summary>
		public Q_Chapter_5 none01 { get { return _rows[1]; }}
		public Q_Chapter_5 none02 { get { return _rows[2]; }}
		public Q_Chapter_5 none03 { get { return _rows[3]; }}
		public Q_Chapter_5 none04 { get { return _rows[4]; }}
		public Q_Chapter_5 none05 { get { return _rows[5]; }}
		public Q_Chapter_5 none06 { get { return _rows[6]; }}
		public Q_Chapter_5 none07 { get { return _rows[7]; }}
		public Q_Chapter_5 none08 { get { return _rows[8]; }}
		public Q_Chapter_5 none09 { get { return _rows[9]; }}
		public Q_Chapter_5 none10 { get { return _rows[10]; }}
		public Q_Chapter_5 none11 { get { return _rows[11]; }}
		public Q_Chapter_5 none12 { get { return _rows[12]; }}
		public Q_Chapter_5 none13 { get { return _rows[13]; }}
		public Q_Chapter_5 none14 { get { return _rows[14]; }}
		public Q_Chapter_5 none15 { get { return _rows[15]; }}
		public Q_Chapter_5 none16 { get { return _rows[16]; }}
		public Q_Chapter_5 none17 { get { return _rows[17]; }}
		public Q_Chapter_5 none18 { get { return _rows[18]; }}
		public Q_Chapter_5 none19 { get { return _rows[19]; }}
		public Q_Chapter_5 none20 { get { return _rows[20]; }}
		public Q_Chapter_5 none21 { get { return _rows[21]; }}
		/// <summary>
		/// Index 22, the StartChapter row carrying "5" and a chapter title. It follows the first
		/// exchange of dialogue and a WaitForTime of "1.5" at index 21. The matching FinishChapter
		/// row, also carrying "5", sits at index 556 near the end of the last block, so the
		/// chapter's opening and closing markers are 534 rows apart.
		/// </summary>
		public Q_Chapter_5 none22 { get { return _rows[22]; }}
		public Q_Chapter_5 none23 { get { return _rows[23]; }}
		public Q_Chapter_5 none24 { get { return _rows[24]; }}
		public Q_Chapter_5 none25 { get { return _rows[25]; }}
		public Q_Chapter_5 none26 { get { return _rows[26]; }}
		public Q_Chapter_5 none27 { get { return _rows[27]; }}
		public Q_Chapter_5 none28 { get { return _rows[28]; }}
		public Q_Chapter_5 none29 { get { return _rows[29]; }}
		public Q_Chapter_5 none30 { get { return _rows[30]; }}
		public Q_Chapter_5 none31 { get { return _rows[31]; }}
		public Q_Chapter_5 none32 { get { return _rows[32]; }}
		public Q_Chapter_5 none33 { get { return _rows[33]; }}
		public Q_Chapter_5 none34 { get { return _rows[34]; }}
		public Q_Chapter_5 none35 { get { return _rows[35]; }}
		public Q_Chapter_5 none36 { get { return _rows[36]; }}
		public Q_Chapter_5 none37 { get { return _rows[37]; }}
		public Q_Chapter_5 none38 { get { return _rows[38]; }}
		public Q_Chapter_5 none39 { get { return _rows[39]; }}
		public Q_Chapter_5 none40 { get { return _rows[40]; }}
		public Q_Chapter_5 none41 { get { return _rows[41]; }}
		public Q_Chapter_5 none42 { get { return _rows[42]; }}
		public Q_Chapter_5 none43 { get { return _rows[43]; }}
		public Q_Chapter_5 none44 { get { return _rows[44]; }}
		public Q_Chapter_5 none45 { get { return _rows[45]; }}
		public Q_Chapter_5 none46 { get { return _rows[46]; }}
		public Q_Chapter_5 none47 { get { return _rows[47]; }}
		public Q_Chapter_5 none48 { get { return _rows[48]; }}
		public Q_Chapter_5 none49 { get { return _rows[49]; }}
		public Q_Chapter_5 none50 { get { return _rows[50]; }}
		public Q_Chapter_5 none51 { get { return _rows[51]; }}
		public Q_Chapter_5 none52 { get { return _rows[52]; }}
		public Q_Chapter_5 none53 { get { return _rows[53]; }}
		public Q_Chapter_5 none54 { get { return _rows[54]; }}
		public Q_Chapter_5 none55 { get { return _rows[55]; }}
		public Q_Chapter_5 none56 { get { return _rows[56]; }}
		public Q_Chapter_5 none57 { get { return _rows[57]; }}
		public Q_Chapter_5 none58 { get { return _rows[58]; }}
		public Q_Chapter_5 none59 { get { return _rows[59]; }}
		public Q_Chapter_5 none60 { get { return _rows[60]; }}
		public Q_Chapter_5 none61 { get { return _rows[61]; }}
		public Q_Chapter_5 none62 { get { return _rows[62]; }}
		public Q_Chapter_5 none63 { get { return _rows[63]; }}
		public Q_Chapter_5 none64 { get { return _rows[64]; }}
		public Q_Chapter_5 none65 { get { return _rows[65]; }}
		public Q_Chapter_5 none66 { get { return _rows[66]; }}
		public Q_Chapter_5 none67 { get { return _rows[67]; }}
		public Q_Chapter_5 none68 { get { return _rows[68]; }}
		public Q_Chapter_5 none69 { get { return _rows[69]; }}
		public Q_Chapter_5 none70 { get { return _rows[70]; }}
		/// <summary>
		/// Index 71, the last of the 72 rows of Ch5_Intro (0 to 71). The block ends with a camera
		/// move at 65, a zoom of "13.33" at 66, DisableCinematicMode at 67 matching
		/// EnableCinematicMode at 1, and four CharacterStartBehaviour rows at 68 to 71. Most later
		/// blocks close the same way, with a camera move, a zoom back to "13.33" and
		/// start-behaviour rows, though the place of the disable row among them varies.
		/// </summary>
		public Q_Chapter_5 none71 { get { return _rows[71]; }}
		/// <summary>
		/// Index 72 opens Ch5_SaveChair, which runs to 120 (49 rows). Like most blocks, it begins
		/// with a camera move, EnableCinematicMode and a zoom, then places and turns each character
		/// with CharacterSetPosition and CharacterSetRotation rows before any dialogue. Its
		/// positions repeat spots from Ch5_Intro. For example, "-11.2,4.0,3.4" is a walk target at
		/// index 30 and a set position here at 75.
		/// </summary>
		public Q_Chapter_5 none72 { get { return _rows[72]; }}
		public Q_Chapter_5 none73 { get { return _rows[73]; }}
		public Q_Chapter_5 none74 { get { return _rows[74]; }}
		public Q_Chapter_5 none75 { get { return _rows[75]; }}
		public Q_Chapter_5 none76 { get { return _rows[76]; }}
		public Q_Chapter_5 none77 { get { return _rows[77]; }}
		public Q_Chapter_5 none78 { get { return _rows[78]; }}
		public Q_Chapter_5 none79 { get { return _rows[79]; }}
		public Q_Chapter_5 none80 { get { return _rows[80]; }}
		public Q_Chapter_5 none81 { get { return _rows[81]; }}
		public Q_Chapter_5 none82 { get { return _rows[82]; }}
		public Q_Chapter_5 none83 { get { return _rows[83]; }}
		public Q_Chapter_5 none84 { get { return _rows[84]; }}
		public Q_Chapter_5 none85 { get { return _rows[85]; }}
		public Q_Chapter_5 none86 { get { return _rows[86]; }}
		public Q_Chapter_5 none87 { get { return _rows[87]; }}
		public Q_Chapter_5 none88 { get { return _rows[88]; }}
		public Q_Chapter_5 none89 { get { return _rows[89]; }}
		public Q_Chapter_5 none90 { get { return _rows[90]; }}
		public Q_Chapter_5 none91 { get { return _rows[91]; }}
		public Q_Chapter_5 none92 { get { return _rows[92]; }}
		public Q_Chapter_5 none93 { get { return _rows[93]; }}
		public Q_Chapter_5 none94 { get { return _rows[94]; }}
		public Q_Chapter_5 none95 { get { return _rows[95]; }}
		public Q_Chapter_5 none96 { get { return _rows[96]; }}
		public Q_Chapter_5 none97 { get { return _rows[97]; }}
		public Q_Chapter_5 none98 { get { return _rows[98]; }}
		public Q_Chapter_5 none99 { get { return _rows[99]; }}
		public Q_Chapter_5 none100 { get { return _rows[100]; }}
		public Q_Chapter_5 none101 { get { return _rows[101]; }}
		public Q_Chapter_5 none102 { get { return _rows[102]; }}
		public Q_Chapter_5 none103 { get { return _rows[103]; }}
		public Q_Chapter_5 none104 { get { return _rows[104]; }}
		public Q_Chapter_5 none105 { get { return _rows[105]; }}
		public Q_Chapter_5 none106 { get { return _rows[106]; }}
		public Q_Chapter_5 none107 { get { return _rows[107]; }}
		public Q_Chapter_5 none108 { get { return _rows[108]; }}
		public Q_Chapter_5 none109 { get { return _rows[109]; }}
		public Q_Chapter_5 none110 { get { return _rows[110]; }}
		public Q_Chapter_5 none111 { get { return _rows[111]; }}
		public Q_Chapter_5 none112 { get { return _rows[112]; }}
		public Q_Chapter_5 none113 { get { return _rows[113]; }}
		public Q_Chapter_5 none114 { get { return _rows[114]; }}
		public Q_Chapter_5 none115 { get { return _rows[115]; }}
		public Q_Chapter_5 none116 { get { return _rows[116]; }}
		public Q_Chapter_5 none117 { get { return _rows[117]; }}
		public Q_Chapter_5 none118 { get { return _rows[118]; }}
		public Q_Chapter_5 none119 { get { return _rows[119]; }}
		public Q_Chapter_5 none120 { get { return _rows[120]; }}
		/// <summary>
		/// Index 121 opens Ch5_UpgradeTables, 20 rows from 121 to 140. It and Ch5_UpgradeChairs
		/// (141 to 160) are identical row for row, except for the object pair passed to
		/// ActivateObjectReplacingMenuAndWaitForIt (133 and 153) and the quest id passed to
		/// StartSequencesIfQuestsFinished (135 and 155). A change to shared staging, such as a
		/// position or rotation, has to be made in both blocks to keep them alike.
		/// </summary>
		public Q_Chapter_5 none121 { get { return _rows[121]; }}
		public Q_Chapter_5 none122 { get { return _rows[122]; }}
		public Q_Chapter_5 none123 { get { return _rows[123]; }}
		public Q_Chapter_5 none124 { get { return _rows[124]; }}
		public Q_Chapter_5 none125 { get { return _rows[125]; }}
		public Q_Chapter_5 none126 { get { return _rows[126]; }}
		public Q_Chapter_5 none127 { get { return _rows[127]; }}
		public Q_Chapter_5 none128 { get { return _rows[128]; }}
		public Q_Chapter_5 none129 { get { return _rows[129]; }}
		public Q_Chapter_5 none130 { get { return _rows[130]; }}
		public Q_Chapter_5 none131 { get { return _rows[131]; }}
		public Q_Chapter_5 none132 { get { return _rows[132]; }}
		public Q_Chapter_5 none133 { get { return _rows[133]; }}
		public Q_Chapter_5 none134 { get { return _rows[134]; }}
		/// <summary>
		/// Index 135, a StartSequencesIfQuestsFinished row naming quest ch_05_q_03 and sequence
		/// Ch5_SqueakyFloor. Index 155 names ch_05_q_02 and the same sequence. Both rows sit
		/// between the Protagonist's success animation and DisableCinematicMode. The sequence name
		/// they pass is the same string that heads the block at 161.
		/// </summary>
		public Q_Chapter_5 none135 { get { return _rows[135]; }}
		public Q_Chapter_5 none136 { get { return _rows[136]; }}
		public Q_Chapter_5 none137 { get { return _rows[137]; }}
		public Q_Chapter_5 none138 { get { return _rows[138]; }}
		public Q_Chapter_5 none139 { get { return _rows[139]; }}
		public Q_Chapter_5 none140 { get { return _rows[140]; }}
		/// <summary>
		/// Index 141 opens Ch5_UpgradeChairs, 141 to 160. Its rows 144 to 151 set the same four
		/// positions and rotations as 124 to 131. It ends at 156 to 160 with DisableCinematicMode
		/// and four CharacterStartBehaviour rows passing "Idle", where most other blocks pass
		/// "GoAroundRoom".
		/// </summary>
		public Q_Chapter_5 none141 { get { return _rows[141]; }}
		public Q_Chapter_5 none142 { get { return _rows[142]; }}
		public Q_Chapter_5 none143 { get { return _rows[143]; }}
		public Q_Chapter_5 none144 { get { return _rows[144]; }}
		public Q_Chapter_5 none145 { get { return _rows[145]; }}
		public Q_Chapter_5 none146 { get { return _rows[146]; }}
		public Q_Chapter_5 none147 { get { return _rows[147]; }}
		public Q_Chapter_5 none148 { get { return _rows[148]; }}
		public Q_Chapter_5 none149 { get { return _rows[149]; }}
		public Q_Chapter_5 none150 { get { return _rows[150]; }}
		public Q_Chapter_5 none151 { get { return _rows[151]; }}
		public Q_Chapter_5 none152 { get { return _rows[152]; }}
		public Q_Chapter_5 none153 { get { return _rows[153]; }}
		public Q_Chapter_5 none154 { get { return _rows[154]; }}
		public Q_Chapter_5 none155 { get { return _rows[155]; }}
		public Q_Chapter_5 none156 { get { return _rows[156]; }}
		public Q_Chapter_5 none157 { get { return _rows[157]; }}
		public Q_Chapter_5 none158 { get { return _rows[158]; }}
		public Q_Chapter_5 none159 { get { return _rows[159]; }}
		public Q_Chapter_5 none160 { get { return _rows[160]; }}
		/// <summary>
		/// Index 161 opens Ch5_SqueakyFloor, 72 rows from 161 to 232, the same length as Ch5_Intro.
		/// It is the only named block whose first row is a CharacterSetAnimation rather than a
		/// camera row. Its CameraGoToPosition comes second, at 162, and EnableCinematicMode third,
		/// at 163.
		/// </summary>
		public Q_Chapter_5 none161 { get { return _rows[161]; }}
		public Q_Chapter_5 none162 { get { return _rows[162]; }}
		public Q_Chapter_5 none163 { get { return _rows[163]; }}
		public Q_Chapter_5 none164 { get { return _rows[164]; }}
		public Q_Chapter_5 none165 { get { return _rows[165]; }}
		public Q_Chapter_5 none166 { get { return _rows[166]; }}
		public Q_Chapter_5 none167 { get { return _rows[167]; }}
		public Q_Chapter_5 none168 { get { return _rows[168]; }}
		public Q_Chapter_5 none169 { get { return _rows[169]; }}
		public Q_Chapter_5 none170 { get { return _rows[170]; }}
		public Q_Chapter_5 none171 { get { return _rows[171]; }}
		public Q_Chapter_5 none172 { get { return _rows[172]; }}
		public Q_Chapter_5 none173 { get { return _rows[173]; }}
		public Q_Chapter_5 none174 { get { return _rows[174]; }}
		public Q_Chapter_5 none175 { get { return _rows[175]; }}
		public Q_Chapter_5 none176 { get { return _rows[176]; }}
		public Q_Chapter_5 none177 { get { return _rows[177]; }}
		public Q_Chapter_5 none178 { get { return _rows[178]; }}
		public Q_Chapter_5 none179 { get { return _rows[179]; }}
		public Q_Chapter_5 none180 { get { return _rows[180]; }}
		public Q_Chapter_5 none181 { get { return _rows[181]; }}
		public Q_Chapter_5 none182 { get { return _rows[182]; }}
		public Q_Chapter_5 none183 { get { return _rows[183]; }}
		public Q_Chapter_5 none184 { get { return _rows[184]; }}
		public Q_Chapter_5 none185 { get { return _rows[185]; }}
		public Q_Chapter_5 none186 { get { return _rows[186]; }}
		public Q_Chapter_5 none187 { get { return _rows[187]; }}
		public Q_Chapter_5 none188 { get { return _rows[188]; }}
		public Q_Chapter_5 none189 { get { return _rows[189]; }}
		public Q_Chapter_5 none190 { get { return _rows[190]; }}
		public Q_Chapter_5 none191 { get { return _rows[191]; }}
		public Q_Chapter_5 none192 { get { return _rows[192]; }}
		public Q_Chapter_5 none193 { get { return _rows[193]; }}
		public Q_Chapter_5 none194 { get { return _rows[194]; }}
		public Q_Chapter_5 none195 { get { return _rows[195]; }}
		public Q_Chapter_5 none196 { get { return _rows[196]; }}
		/// <summary>
		/// Index 197, FadeMapScene. The nine rows from 198 to 206 lie between it and UnfadeMapScene
		/// at 207: a HideCharacter, a WaitForTime of "2", a CameraSetPosition, three
		/// CharacterSetPosition rows and three CharacterSetRotation rows. The last block repeats
		/// the pattern, with a fade at 497, restaging rows and an unfade at 506. It also closes
		/// with a fade, a two-second wait and an unfade at 558 to 560.
		/// </summary>
		public Q_Chapter_5 none197 { get { return _rows[197]; }}
		public Q_Chapter_5 none198 { get { return _rows[198]; }}
		public Q_Chapter_5 none199 { get { return _rows[199]; }}
		public Q_Chapter_5 none200 { get { return _rows[200]; }}
		public Q_Chapter_5 none201 { get { return _rows[201]; }}
		public Q_Chapter_5 none202 { get { return _rows[202]; }}
		public Q_Chapter_5 none203 { get { return _rows[203]; }}
		public Q_Chapter_5 none204 { get { return _rows[204]; }}
		public Q_Chapter_5 none205 { get { return _rows[205]; }}
		public Q_Chapter_5 none206 { get { return _rows[206]; }}
		/// <summary>
		/// Index 207, UnfadeMapScene, which closes the fade opened at 197. A one-second WaitForTime
		/// follows at 208, before the first animation and dialogue rows after the restaging.
		/// </summary>
		public Q_Chapter_5 none207 { get { return _rows[207]; }}
		public Q_Chapter_5 none208 { get { return _rows[208]; }}
		public Q_Chapter_5 none209 { get { return _rows[209]; }}
		public Q_Chapter_5 none210 { get { return _rows[210]; }}
		public Q_Chapter_5 none211 { get { return _rows[211]; }}
		public Q_Chapter_5 none212 { get { return _rows[212]; }}
		public Q_Chapter_5 none213 { get { return _rows[213]; }}
		public Q_Chapter_5 none214 { get { return _rows[214]; }}
		public Q_Chapter_5 none215 { get { return _rows[215]; }}
		public Q_Chapter_5 none216 { get { return _rows[216]; }}
		public Q_Chapter_5 none217 { get { return _rows[217]; }}
		public Q_Chapter_5 none218 { get { return _rows[218]; }}
		public Q_Chapter_5 none219 { get { return _rows[219]; }}
		public Q_Chapter_5 none220 { get { return _rows[220]; }}
		public Q_Chapter_5 none221 { get { return _rows[221]; }}
		public Q_Chapter_5 none222 { get { return _rows[222]; }}
		public Q_Chapter_5 none223 { get { return _rows[223]; }}
		public Q_Chapter_5 none224 { get { return _rows[224]; }}
		public Q_Chapter_5 none225 { get { return _rows[225]; }}
		public Q_Chapter_5 none226 { get { return _rows[226]; }}
		public Q_Chapter_5 none227 { get { return _rows[227]; }}
		public Q_Chapter_5 none228 { get { return _rows[228]; }}
		public Q_Chapter_5 none229 { get { return _rows[229]; }}
		public Q_Chapter_5 none230 { get { return _rows[230]; }}
		public Q_Chapter_5 none231 { get { return _rows[231]; }}
		public Q_Chapter_5 none232 { get { return _rows[232]; }}
		/// <summary>
		/// Index 233 opens Ch5_UpgradeCenterFloor, 54 rows from 233 to 286. Rows 260 to 263 show
		/// one map object, hide another and show two more. WaitForTime "3.3" follows at 267, and
		/// rows 268 to 271 reverse each of those four steps. The reversing rows use HideMapObjectV2
		/// for one object and HideMapObject for the others, so the command string differs between
		/// otherwise parallel rows.
		/// </summary>
		public Q_Chapter_5 none233 { get { return _rows[233]; }}
		public Q_Chapter_5 none234 { get { return _rows[234]; }}
		public Q_Chapter_5 none235 { get { return _rows[235]; }}
		public Q_Chapter_5 none236 { get { return _rows[236]; }}
		public Q_Chapter_5 none237 { get { return _rows[237]; }}
		public Q_Chapter_5 none238 { get { return _rows[238]; }}
		public Q_Chapter_5 none239 { get { return _rows[239]; }}
		public Q_Chapter_5 none240 { get { return _rows[240]; }}
		public Q_Chapter_5 none241 { get { return _rows[241]; }}
		/// <summary>
		/// Index 242, an ActivateObjectReplacingMenuAndWaitForIt row with a current object name and
		/// its _New counterpart. Five rows in the table use this command, at 133, 153, 242, 411 and
		/// 442. Each passes a pair whose second name is the first plus the suffix _New.
		/// </summary>
		public Q_Chapter_5 none242 { get { return _rows[242]; }}
		public Q_Chapter_5 none243 { get { return _rows[243]; }}
		public Q_Chapter_5 none244 { get { return _rows[244]; }}
		public Q_Chapter_5 none245 { get { return _rows[245]; }}
		public Q_Chapter_5 none246 { get { return _rows[246]; }}
		public Q_Chapter_5 none247 { get { return _rows[247]; }}
		public Q_Chapter_5 none248 { get { return _rows[248]; }}
		public Q_Chapter_5 none249 { get { return _rows[249]; }}
		public Q_Chapter_5 none250 { get { return _rows[250]; }}
		public Q_Chapter_5 none251 { get { return _rows[251]; }}
		public Q_Chapter_5 none252 { get { return _rows[252]; }}
		public Q_Chapter_5 none253 { get { return _rows[253]; }}
		public Q_Chapter_5 none254 { get { return _rows[254]; }}
		public Q_Chapter_5 none255 { get { return _rows[255]; }}
		public Q_Chapter_5 none256 { get { return _rows[256]; }}
		public Q_Chapter_5 none257 { get { return _rows[257]; }}
		public Q_Chapter_5 none258 { get { return _rows[258]; }}
		public Q_Chapter_5 none259 { get { return _rows[259]; }}
		public Q_Chapter_5 none260 { get { return _rows[260]; }}
		public Q_Chapter_5 none261 { get { return _rows[261]; }}
		public Q_Chapter_5 none262 { get { return _rows[262]; }}
		public Q_Chapter_5 none263 { get { return _rows[263]; }}
		public Q_Chapter_5 none264 { get { return _rows[264]; }}
		public Q_Chapter_5 none265 { get { return _rows[265]; }}
		public Q_Chapter_5 none266 { get { return _rows[266]; }}
		public Q_Chapter_5 none267 { get { return _rows[267]; }}
		public Q_Chapter_5 none268 { get { return _rows[268]; }}
		public Q_Chapter_5 none269 { get { return _rows[269]; }}
		public Q_Chapter_5 none270 { get { return _rows[270]; }}
		public Q_Chapter_5 none271 { get { return _rows[271]; }}
		public Q_Chapter_5 none272 { get { return _rows[272]; }}
		public Q_Chapter_5 none273 { get { return _rows[273]; }}
		public Q_Chapter_5 none274 { get { return _rows[274]; }}
		public Q_Chapter_5 none275 { get { return _rows[275]; }}
		public Q_Chapter_5 none276 { get { return _rows[276]; }}
		public Q_Chapter_5 none277 { get { return _rows[277]; }}
		public Q_Chapter_5 none278 { get { return _rows[278]; }}
		/// <summary>
		/// Index 279, the only ShowDiscoveryAndWaitForIt row. Its second argument begins with a
		/// bracketed token followed by plain text, and the sheet stores the whole string as
		/// written. The row passes empty strings, not null, for its unused fourth and fifth
		/// arguments, as every row in the table does for unused slots.
		/// </summary>
		public Q_Chapter_5 none279 { get { return _rows[279]; }}
		public Q_Chapter_5 none280 { get { return _rows[280]; }}
		public Q_Chapter_5 none281 { get { return _rows[281]; }}
		public Q_Chapter_5 none282 { get { return _rows[282]; }}
		public Q_Chapter_5 none283 { get { return _rows[283]; }}
		public Q_Chapter_5 none284 { get { return _rows[284]; }}
		public Q_Chapter_5 none285 { get { return _rows[285]; }}
		public Q_Chapter_5 none286 { get { return _rows[286]; }}
		/// <summary>
		/// Index 287 opens Ch5_InvestigateStrongbox, 25 rows from 287 to 311, mostly dialogue: rows
		/// 298 to 305 hold six ShowDialog rows and two animation changes. It ends with two "Idle"
		/// behaviours and one "GoAroundRoom", the only block whose closing behaviours mix the two
		/// values.
		/// </summary>
		public Q_Chapter_5 none287 { get { return _rows[287]; }}
		public Q_Chapter_5 none288 { get { return _rows[288]; }}
		public Q_Chapter_5 none289 { get { return _rows[289]; }}
		public Q_Chapter_5 none290 { get { return _rows[290]; }}
		public Q_Chapter_5 none291 { get { return _rows[291]; }}
		public Q_Chapter_5 none292 { get { return _rows[292]; }}
		public Q_Chapter_5 none293 { get { return _rows[293]; }}
		public Q_Chapter_5 none294 { get { return _rows[294]; }}
		public Q_Chapter_5 none295 { get { return _rows[295]; }}
		public Q_Chapter_5 none296 { get { return _rows[296]; }}
		public Q_Chapter_5 none297 { get { return _rows[297]; }}
		public Q_Chapter_5 none298 { get { return _rows[298]; }}
		public Q_Chapter_5 none299 { get { return _rows[299]; }}
		public Q_Chapter_5 none300 { get { return _rows[300]; }}
		public Q_Chapter_5 none301 { get { return _rows[301]; }}
		public Q_Chapter_5 none302 { get { return _rows[302]; }}
		public Q_Chapter_5 none303 { get { return _rows[303]; }}
		public Q_Chapter_5 none304 { get { return _rows[304]; }}
		public Q_Chapter_5 none305 { get { return _rows[305]; }}
		public Q_Chapter_5 none306 { get { return _rows[306]; }}
		public Q_Chapter_5 none307 { get { return _rows[307]; }}
		public Q_Chapter_5 none308 { get { return _rows[308]; }}
		public Q_Chapter_5 none309 { get { return _rows[309]; }}
		public Q_Chapter_5 none310 { get { return _rows[310]; }}
		public Q_Chapter_5 none311 { get { return _rows[311]; }}
		/// <summary>
		/// Index 312 opens the block that runs to 373, 62 rows, the third longest after the last
		/// block and the two 72-row ones. A character is hidden at 327. The Cat is positioned at
		/// 348, shown at 349 and sent walking at 350, with WaitForCharacterReachedDestination for
		/// it at 353.
		/// </summary>
		public Q_Chapter_5 none312 { get { return _rows[312]; }}
		public Q_Chapter_5 none313 { get { return _rows[313]; }}
		public Q_Chapter_5 none314 { get { return _rows[314]; }}
		public Q_Chapter_5 none315 { get { return _rows[315]; }}
		public Q_Chapter_5 none316 { get { return _rows[316]; }}
		public Q_Chapter_5 none317 { get { return _rows[317]; }}
		public Q_Chapter_5 none318 { get { return _rows[318]; }}
		public Q_Chapter_5 none319 { get { return _rows[319]; }}
		public Q_Chapter_5 none320 { get { return _rows[320]; }}
		public Q_Chapter_5 none321 { get { return _rows[321]; }}
		public Q_Chapter_5 none322 { get { return _rows[322]; }}
		public Q_Chapter_5 none323 { get { return _rows[323]; }}
		public Q_Chapter_5 none324 { get { return _rows[324]; }}
		public Q_Chapter_5 none325 { get { return _rows[325]; }}
		public Q_Chapter_5 none326 { get { return _rows[326]; }}
		public Q_Chapter_5 none327 { get { return _rows[327]; }}
		public Q_Chapter_5 none328 { get { return _rows[328]; }}
		public Q_Chapter_5 none329 { get { return _rows[329]; }}
		public Q_Chapter_5 none330 { get { return _rows[330]; }}
		public Q_Chapter_5 none331 { get { return _rows[331]; }}
		public Q_Chapter_5 none332 { get { return _rows[332]; }}
		public Q_Chapter_5 none333 { get { return _rows[333]; }}
		public Q_Chapter_5 none334 { get { return _rows[334]; }}
		public Q_Chapter_5 none335 { get { return _rows[335]; }}
		public Q_Chapter_5 none336 { get { return _rows[336]; }}
		public Q_Chapter_5 none337 { get { return _rows[337]; }}
		public Q_Chapter_5 none338 { get { return _rows[338]; }}
		public Q_Chapter_5 none339 { get { return _rows[339]; }}
		public Q_Chapter_5 none340 { get { return _rows[340]; }}
		public Q_Chapter_5 none341 { get { return _rows[341]; }}
		public Q_Chapter_5 none342 { get { return _rows[342]; }}
		public Q_Chapter_5 none343 { get { return _rows[343]; }}
		public Q_Chapter_5 none344 { get { return _rows[344]; }}
		public Q_Chapter_5 none345 { get { return _rows[345]; }}
		public Q_Chapter_5 none346 { get { return _rows[346]; }}
		public Q_Chapter_5 none347 { get { return _rows[347]; }}
		public Q_Chapter_5 none348 { get { return _rows[348]; }}
		public Q_Chapter_5 none349 { get { return _rows[349]; }}
		public Q_Chapter_5 none350 { get { return _rows[350]; }}
		public Q_Chapter_5 none351 { get { return _rows[351]; }}
		public Q_Chapter_5 none352 { get { return _rows[352]; }}
		public Q_Chapter_5 none353 { get { return _rows[353]; }}
		public Q_Chapter_5 none354 { get { return _rows[354]; }}
		public Q_Chapter_5 none355 { get { return _rows[355]; }}
		public Q_Chapter_5 none356 { get { return _rows[356]; }}
		public Q_Chapter_5 none357 { get { return _rows[357]; }}
		public Q_Chapter_5 none358 { get { return _rows[358]; }}
		public Q_Chapter_5 none359 { get { return _rows[359]; }}
		public Q_Chapter_5 none360 { get { return _rows[360]; }}
		public Q_Chapter_5 none361 { get { return _rows[361]; }}
		public Q_Chapter_5 none362 { get { return _rows[362]; }}
		public Q_Chapter_5 none363 { get { return _rows[363]; }}
		public Q_Chapter_5 none364 { get { return _rows[364]; }}
		public Q_Chapter_5 none365 { get { return _rows[365]; }}
		public Q_Chapter_5 none366 { get { return _rows[366]; }}
		public Q_Chapter_5 none367 { get { return _rows[367]; }}
		public Q_Chapter_5 none368 { get { return _rows[368]; }}
		public Q_Chapter_5 none369 { get { return _rows[369]; }}
		public Q_Chapter_5 none370 { get { return _rows[370]; }}
		public Q_Chapter_5 none371 { get { return _rows[371]; }}
		public Q_Chapter_5 none372 { get { return _rows[372]; }}
		public Q_Chapter_5 none373 { get { return _rows[373]; }}
		/// <summary>
		/// Index 374 opens Ch5_Caffeinate, 28 rows to 401. The walk targets at 351 and 352 in the
		/// preceding block are the spots this block sets at 377 and 378, with the two characters
		/// swapped. Its camera position at 374 and the position "-20.7,4.0,6.6" recur at the start
		/// of the last block, at 484 and 489.
		/// </summary>
		public Q_Chapter_5 none374 { get { return _rows[374]; }}
		public Q_Chapter_5 none375 { get { return _rows[375]; }}
		public Q_Chapter_5 none376 { get { return _rows[376]; }}
		public Q_Chapter_5 none377 { get { return _rows[377]; }}
		public Q_Chapter_5 none378 { get { return _rows[378]; }}
		public Q_Chapter_5 none379 { get { return _rows[379]; }}
		public Q_Chapter_5 none380 { get { return _rows[380]; }}
		public Q_Chapter_5 none381 { get { return _rows[381]; }}
		public Q_Chapter_5 none382 { get { return _rows[382]; }}
		public Q_Chapter_5 none383 { get { return _rows[383]; }}
		public Q_Chapter_5 none384 { get { return _rows[384]; }}
		public Q_Chapter_5 none385 { get { return _rows[385]; }}
		public Q_Chapter_5 none386 { get { return _rows[386]; }}
		public Q_Chapter_5 none387 { get { return _rows[387]; }}
		public Q_Chapter_5 none388 { get { return _rows[388]; }}
		public Q_Chapter_5 none389 { get { return _rows[389]; }}
		public Q_Chapter_5 none390 { get { return _rows[390]; }}
		public Q_Chapter_5 none391 { get { return _rows[391]; }}
		public Q_Chapter_5 none392 { get { return _rows[392]; }}
		public Q_Chapter_5 none393 { get { return _rows[393]; }}
		public Q_Chapter_5 none394 { get { return _rows[394]; }}
		public Q_Chapter_5 none395 { get { return _rows[395]; }}
		public Q_Chapter_5 none396 { get { return _rows[396]; }}
		public Q_Chapter_5 none397 { get { return _rows[397]; }}
		public Q_Chapter_5 none398 { get { return _rows[398]; }}
		public Q_Chapter_5 none399 { get { return _rows[399]; }}
		public Q_Chapter_5 none400 { get { return _rows[400]; }}
		public Q_Chapter_5 none401 { get { return _rows[401]; }}
		/// <summary>
		/// Index 402 opens Ch5_UpgradePlants, 31 rows to 432. Rows 405 to 410 set positions for
		/// three characters, the Cat among them, then rotations for the same three, before the
		/// replacing menu at 411. Ch5_HostStand repeats this layout at 436 to 442 with different
		/// coordinates, except for the Cat's "-5.6,4.0,1.1" and "170", which recur here, at 379 and
		/// 380, and at 487 and 488.
		/// </summary>
		public Q_Chapter_5 none402 { get { return _rows[402]; }}
		public Q_Chapter_5 none403 { get { return _rows[403]; }}
		public Q_Chapter_5 none404 { get { return _rows[404]; }}
		public Q_Chapter_5 none405 { get { return _rows[405]; }}
		public Q_Chapter_5 none406 { get { return _rows[406]; }}
		public Q_Chapter_5 none407 { get { return _rows[407]; }}
		public Q_Chapter_5 none408 { get { return _rows[408]; }}
		public Q_Chapter_5 none409 { get { return _rows[409]; }}
		public Q_Chapter_5 none410 { get { return _rows[410]; }}
		public Q_Chapter_5 none411 { get { return _rows[411]; }}
		public Q_Chapter_5 none412 { get { return _rows[412]; }}
		public Q_Chapter_5 none413 { get { return _rows[413]; }}
		public Q_Chapter_5 none414 { get { return _rows[414]; }}
		public Q_Chapter_5 none415 { get { return _rows[415]; }}
		public Q_Chapter_5 none416 { get { return _rows[416]; }}
		public Q_Chapter_5 none417 { get { return _rows[417]; }}
		public Q_Chapter_5 none418 { get { return _rows[418]; }}
		public Q_Chapter_5 none419 { get { return _rows[419]; }}
		public Q_Chapter_5 none420 { get { return _rows[420]; }}
		public Q_Chapter_5 none421 { get { return _rows[421]; }}
		public Q_Chapter_5 none422 { get { return _rows[422]; }}
		public Q_Chapter_5 none423 { get { return _rows[423]; }}
		public Q_Chapter_5 none424 { get { return _rows[424]; }}
		public Q_Chapter_5 none425 { get { return _rows[425]; }}
		public Q_Chapter_5 none426 { get { return _rows[426]; }}
		public Q_Chapter_5 none427 { get { return _rows[427]; }}
		public Q_Chapter_5 none428 { get { return _rows[428]; }}
		public Q_Chapter_5 none429 { get { return _rows[429]; }}
		public Q_Chapter_5 none430 { get { return _rows[430]; }}
		public Q_Chapter_5 none431 { get { return _rows[431]; }}
		public Q_Chapter_5 none432 { get { return _rows[432]; }}
		/// <summary>
		/// Index 433 opens Ch5_HostStand, 51 rows to 483. The character hidden at 198 is positioned
		/// at 450, shown at 453 and sent walking at 454, with a WaitForCharacterReachedDestination
		/// row for that same character at 455. The block ends with DisableCinematicMode at 483,
		/// after the start-behaviour rows.
		/// </summary>
		public Q_Chapter_5 none433 { get { return _rows[433]; }}
		public Q_Chapter_5 none434 { get { return _rows[434]; }}
		public Q_Chapter_5 none435 { get { return _rows[435]; }}
		public Q_Chapter_5 none436 { get { return _rows[436]; }}
		public Q_Chapter_5 none437 { get { return _rows[437]; }}
		public Q_Chapter_5 none438 { get { return _rows[438]; }}
		public Q_Chapter_5 none439 { get { return _rows[439]; }}
		public Q_Chapter_5 none440 { get { return _rows[440]; }}
		public Q_Chapter_5 none441 { get { return _rows[441]; }}
		/// <summary>
		/// Index 442, the last of the five replacing-menu rows; the next two rows at 443 and 444
		/// set animations for the two characters it stages.
		/// </summary>
		public Q_Chapter_5 none442 { get { return _rows[442]; }}
		public Q_Chapter_5 none443 { get { return _rows[443]; }}
		public Q_Chapter_5 none444 { get { return _rows[444]; }}
		public Q_Chapter_5 none445 { get { return _rows[445]; }}
		public Q_Chapter_5 none446 { get { return _rows[446]; }}
		public Q_Chapter_5 none447 { get { return _rows[447]; }}
		public Q_Chapter_5 none448 { get { return _rows[448]; }}
		public Q_Chapter_5 none449 { get { return _rows[449]; }}
		public Q_Chapter_5 none450 { get { return _rows[450]; }}
		public Q_Chapter_5 none451 { get { return _rows[451]; }}
		public Q_Chapter_5 none452 { get { return _rows[452]; }}
		public Q_Chapter_5 none453 { get { return _rows[453]; }}
		public Q_Chapter_5 none454 { get { return _rows[454]; }}
		public Q_Chapter_5 none455 { get { return _rows[455]; }}
		public Q_Chapter_5 none456 { get { return _rows[456]; }}
		public Q_Chapter_5 none457 { get { return _rows[457]; }}
		public Q_Chapter_5 none458 { get { return _rows[458]; }}
		public Q_Chapter_5 none459 { get { return _rows[459]; }}
		public Q_Chapter_5 none460 { get { return _rows[460]; }}
		public Q_Chapter_5 none461 { get { return _rows[461]; }}
		public Q_Chapter_5 none462 { get { return _rows[462]; }}
		public Q_Chapter_5 none463 { get { return _rows[463]; }}
		public Q_Chapter_5 none464 { get { return _rows[464]; }}
		public Q_Chapter_5 none465 { get { return _rows[465]; }}
		public Q_Chapter_5 none466 { get { return _rows[466]; }}
		public Q_Chapter_5 none467 { get { return _rows[467]; }}
		public Q_Chapter_5 none468 { get { return _rows[468]; }}
		public Q_Chapter_5 none469 { get { return _rows[469]; }}
		public Q_Chapter_5 none470 { get { return _rows[470]; }}
		public Q_Chapter_5 none471 { get { return _rows[471]; }}
		public Q_Chapter_5 none472 { get { return _rows[472]; }}
		public Q_Chapter_5 none473 { get { return _rows[473]; }}
		public Q_Chapter_5 none474 { get { return _rows[474]; }}
		public Q_Chapter_5 none475 { get { return _rows[475]; }}
		public Q_Chapter_5 none476 { get { return _rows[476]; }}
		public Q_Chapter_5 none477 { get { return _rows[477]; }}
		public Q_Chapter_5 none478 { get { return _rows[478]; }}
		public Q_Chapter_5 none479 { get { return _rows[479]; }}
		public Q_Chapter_5 none480 { get { return _rows[480]; }}
		public Q_Chapter_5 none481 { get { return _rows[481]; }}
		public Q_Chapter_5 none482 { get { return _rows[482]; }}
		public Q_Chapter_5 none483 { get { return _rows[483]; }}
		/// <summary>
		/// Index 484 opens the last block, 94 rows to 577, and is the only row whose SubSequenceId
		/// is "Main". By position, Main covers 484 to 562, 79 rows ending with StartSequence at 561
		/// and ForceFinishCurrentSequence at 562. The three decision blocks follow it.
		/// </summary>
		public Q_Chapter_5 none484 { get { return _rows[484]; }}
		public Q_Chapter_5 none485 { get { return _rows[485]; }}
		public Q_Chapter_5 none486 { get { return _rows[486]; }}
		public Q_Chapter_5 none487 { get { return _rows[487]; }}
		public Q_Chapter_5 none488 { get { return _rows[488]; }}
		public Q_Chapter_5 none489 { get { return _rows[489]; }}
		public Q_Chapter_5 none490 { get { return _rows[490]; }}
		/// <summary>
		/// Index 491, the only ActivateObjectSettingMenuAndWaitForIt row, with a single decisions
		/// object name. Each of the three PastDecision blocks contains a WaitForObjectShown row
		/// naming that same object, at 564, 569 and 574, with second arguments "0", "1" and "2".
		/// Apart from that argument, the blocks differ only in their dialogue keys and subsequence
		/// names.
		/// </summary>
		public Q_Chapter_5 none491 { get { return _rows[491]; }}
		public Q_Chapter_5 none492 { get { return _rows[492]; }}
		public Q_Chapter_5 none493 { get { return _rows[493]; }}
		public Q_Chapter_5 none494 { get { return _rows[494]; }}
		public Q_Chapter_5 none495 { get { return _rows[495]; }}
		/// <summary>
		/// Index 496, WaitForTime "5.5", the longest wait before the fade at 497. The fade and the
		/// unfade at 506 enclose CameraSetPosition and CameraSetZoom rows that pass an empty second
		/// argument, unlike the Go variants.
		/// </summary>
		public Q_Chapter_5 none496 { get { return _rows[496]; }}
		public Q_Chapter_5 none497 { get { return _rows[497]; }}
		public Q_Chapter_5 none498 { get { return _rows[498]; }}
		public Q_Chapter_5 none499 { get { return _rows[499]; }}
		public Q_Chapter_5 none500 { get { return _rows[500]; }}
		public Q_Chapter_5 none501 { get { return _rows[501]; }}
		public Q_Chapter_5 none502 { get { return _rows[502]; }}
		public Q_Chapter_5 none503 { get { return _rows[503]; }}
		public Q_Chapter_5 none504 { get { return _rows[504]; }}
		public Q_Chapter_5 none505 { get { return _rows[505]; }}
		public Q_Chapter_5 none506 { get { return _rows[506]; }}
		public Q_Chapter_5 none507 { get { return _rows[507]; }}
		public Q_Chapter_5 none508 { get { return _rows[508]; }}
		public Q_Chapter_5 none509 { get { return _rows[509]; }}
		public Q_Chapter_5 none510 { get { return _rows[510]; }}
		public Q_Chapter_5 none511 { get { return _rows[511]; }}
		public Q_Chapter_5 none512 { get { return _rows[512]; }}
		public Q_Chapter_5 none513 { get { return _rows[513]; }}
		/// <summary>
		/// Indices 514 to 516 are three ResumeSubsequence rows naming PastDecisionA, PastDecisionB
		/// and PastDecisionC, and 517 is a PauseSubsequence naming Main. Each PastDecision block
		/// begins with a PauseSubsequence of its own name and ends with a ResumeSubsequence of
		/// Main. The names in these rows are the same strings as the SubSequenceId values at 563,
		/// 568 and 573.
		/// </summary>
		public Q_Chapter_5 none514 { get { return _rows[514]; }}
		public Q_Chapter_5 none515 { get { return _rows[515]; }}
		public Q_Chapter_5 none516 { get { return _rows[516]; }}
		/// <summary>
		/// Index 517, the PauseSubsequence of Main. A blank line after it in the literal adds no
		/// row, so 518, the next dialogue animation, is the row directly after it in the array.
		/// </summary>
		public Q_Chapter_5 none517 { get { return _rows[517]; }}
		public Q_Chapter_5 none518 { get { return _rows[518]; }}
		public Q_Chapter_5 none519 { get { return _rows[519]; }}
		public Q_Chapter_5 none520 { get { return _rows[520]; }}
		public Q_Chapter_5 none521 { get { return _rows[521]; }}
		public Q_Chapter_5 none522 { get { return _rows[522]; }}
		public Q_Chapter_5 none523 { get { return _rows[523]; }}
		public Q_Chapter_5 none524 { get { return _rows[524]; }}
		public Q_Chapter_5 none525 { get { return _rows[525]; }}
		public Q_Chapter_5 none526 { get { return _rows[526]; }}
		public Q_Chapter_5 none527 { get { return _rows[527]; }}
		public Q_Chapter_5 none528 { get { return _rows[528]; }}
		public Q_Chapter_5 none529 { get { return _rows[529]; }}
		public Q_Chapter_5 none530 { get { return _rows[530]; }}
		public Q_Chapter_5 none531 { get { return _rows[531]; }}
		public Q_Chapter_5 none532 { get { return _rows[532]; }}
		public Q_Chapter_5 none533 { get { return _rows[533]; }}
		public Q_Chapter_5 none534 { get { return _rows[534]; }}
		public Q_Chapter_5 none535 { get { return _rows[535]; }}
		public Q_Chapter_5 none536 { get { return _rows[536]; }}
		public Q_Chapter_5 none537 { get { return _rows[537]; }}
		public Q_Chapter_5 none538 { get { return _rows[538]; }}
		public Q_Chapter_5 none539 { get { return _rows[539]; }}
		public Q_Chapter_5 none540 { get { return _rows[540]; }}
		public Q_Chapter_5 none541 { get { return _rows[541]; }}
		public Q_Chapter_5 none542 { get { return _rows[542]; }}
		/// <summary>
		/// Index 543, WaitForTime "5.367", the only wait given to three decimals. It sits between
		/// the show rows at 540 and 541 and the hide rows at 544 and 545, which undo them object
		/// for object.
		/// </summary>
		public Q_Chapter_5 none543 { get { return _rows[543]; }}
		public Q_Chapter_5 none544 { get { return _rows[544]; }}
		public Q_Chapter_5 none545 { get { return _rows[545]; }}
		public Q_Chapter_5 none546 { get { return _rows[546]; }}
		public Q_Chapter_5 none547 { get { return _rows[547]; }}
		public Q_Chapter_5 none548 { get { return _rows[548]; }}
		public Q_Chapter_5 none549 { get { return _rows[549]; }}
		public Q_Chapter_5 none550 { get { return _rows[550]; }}
		public Q_Chapter_5 none551 { get { return _rows[551]; }}
		public Q_Chapter_5 none552 { get { return _rows[552]; }}
		public Q_Chapter_5 none553 { get { return _rows[553]; }}
		public Q_Chapter_5 none554 { get { return _rows[554]; }}
		public Q_Chapter_5 none555 { get { return _rows[555]; }}
		/// <summary>
		/// Index 556, FinishChapter with "5", closing the pair opened by StartChapter at 22.
		/// WaitUntilChapterRewardCollected follows at 557, then the fade at 558 and the unfade at
		/// 560 around a two-second wait.
		/// </summary>
		public Q_Chapter_5 none556 { get { return _rows[556]; }}
		public Q_Chapter_5 none557 { get { return _rows[557]; }}
		public Q_Chapter_5 none558 { get { return _rows[558]; }}
		public Q_Chapter_5 none559 { get { return _rows[559]; }}
		public Q_Chapter_5 none560 { get { return _rows[560]; }}
		/// <summary>
		/// Index 561, StartSequence naming Ch6_Intro, a SequenceId that no row of this table holds.
		/// Every sequence name this table contains is one of its twelve Ch5_ names.
		/// </summary>
		public Q_Chapter_5 none561 { get { return _rows[561]; }}
		/// <summary>
		/// Index 562, ForceFinishCurrentSequence with all five arguments empty, the last row of
		/// Main. The three blocks after it are set apart from Main only by their SubSequenceId
		/// values. Their SequenceId stays "-" to the end of the array.
		/// </summary>
		public Q_Chapter_5 none562 { get { return _rows[562]; }}
		/// <summary>
		/// Index 563 opens PastDecisionA, rows 563 to 567: it pauses itself, waits on the decision
		/// object with "0", sets a speaker animation, shows one line of dialogue and resumes Main.
		/// PastDecisionB at 568 and PastDecisionC at 573 repeat the same five commands with "1" and
		/// "2" and their own dialogue keys.
		/// </summary>
		public Q_Chapter_5 none563 { get { return _rows[563]; }}
		public Q_Chapter_5 none564 { get { return _rows[564]; }}
		public Q_Chapter_5 none565 { get { return _rows[565]; }}
		public Q_Chapter_5 none566 { get { return _rows[566]; }}
		public Q_Chapter_5 none567 { get { return _rows[567]; }}
		/// <summary>
		/// Index 568, the first row of PastDecisionB. As in the other two blocks, its
		/// PauseSubsequence argument repeats its own SubSequenceId.
		/// </summary>
		public Q_Chapter_5 none568 { get { return _rows[568]; }}
		public Q_Chapter_5 none569 { get { return _rows[569]; }}
		public Q_Chapter_5 none570 { get { return _rows[570]; }}
		public Q_Chapter_5 none571 { get { return _rows[571]; }}
		public Q_Chapter_5 none572 { get { return _rows[572]; }}
		/// <summary>
		/// Index 573 opens PastDecisionC, the last five rows of the table, 573 to 577.
		/// </summary>
		public Q_Chapter_5 none573 { get { return _rows[573]; }}
		public Q_Chapter_5 none574 { get { return _rows[574]; }}
		public Q_Chapter_5 none575 { get { return _rows[575]; }}
		public Q_Chapter_5 none576 { get { return _rows[576]; }}
		/// <summary>
		/// Index 577, the last row: ResumeSubsequence naming Main at the end of PastDecisionC. It
		/// is the highest index any named property reaches. A row appended in Init would be
		/// reachable through this[int], the lookups and the enumerator, but through no noneN
		/// property until one reading _rows[578] exists.
		/// </summary>
		public Q_Chapter_5 none577 { get { return _rows[577]; }}
		
		/// <summary>
		/// Private nested cursor over the sheet. Being nested, it can read the outer class's
		/// private _rows directly. It keeps a reference to the sheet rather than to the array, so
		/// each call sees whatever array Init last assigned.
		/// </summary>
		class SheetEnumerator : IEnumerator {
			/// <summary>
			/// The sheet being walked, set once by the constructor.
			/// </summary>
			SheetQ_Chapter_5 t;
			/// <summary>
			/// Position of the current row. -1 means before the first row, as IEnumerator requires,
			/// so the first MoveNext lands on index 0.
			/// </summary>
			int idx = -1;
			
			/// <summary>
			/// Takes only the sheet and reads no row until MoveNext or Current is called. It can
			/// therefore be built before Init and still walk the rows Init assigns later.
			/// </summary>
			public SheetEnumerator(SheetQ_Chapter_5 t) {
				this.t = t;
			}

			/// <summary>
			/// Advances while another row remains. With 578 rows, the first call moves idx from -1
			/// to 0, and the 578th moves it to 577 and returns true. The 579th returns false
			/// without moving, so idx stays on the last row. An empty array gives a bound of -1, so
			/// the first call returns false.
			/// </summary>
			public bool MoveNext() {
				// Length - 1 is the last valid index. Comparing against it keeps idx from passing
				// the end no matter how many more times MoveNext is called.
				if (idx < (t._rows.Length - 1)) {
					idx++;
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// Puts the cursor back before the first row, so the same enumerator can walk the sheet
			/// again from index 0.
			/// </summary>
			public void Reset() {
				idx = -1;
			}

			/// <summary>
			/// Returns the row at idx from the sheet's current array, typed as object. Read before
			/// the first MoveNext or right after Reset, idx is -1 and the array access throws
			/// IndexOutOfRangeException. Read after MoveNext has returned false, idx still points
			/// at the last row, which comes back again instead of an error.
			/// </summary>
			public object Current {
				get {
					return t._rows[idx];
				}
			}
		}
	}
}
