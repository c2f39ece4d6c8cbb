/*
 * Stores one chapter's script as a table of 361 rows and returns them by position, by LineId, by
 * enumeration or at random. Every row is a Q_Chapter_2 built from nine strings. Init fills the
 * table. Before Init runs, _rows is a 361-slot array of nulls, so any read that touches a row's
 * fields needs Init first. In the table, the first row of each block carries a SequenceId name and
 * the rows after it carry "-". The fourth constructor argument names a command, and up to five
 * argument strings follow it. The class never parses those strings or acts on the commands; it
 * only stores rows and hands them out.
 */
namespace MetaSheetsQuestsDataTypes {
	using System; 
	using System.Collections; 
	using System.Collections.Generic;
	/// <summary>
	/// Implements only the non-generic IEnumerable, so foreach yields object. A loop written as
	/// foreach (Q_Chapter_2 row in sheet) inserts a cast for each element, and LINQ needs
	/// Cast&lt;Q_Chapter_2&gt;() before typed operators can be used.
	/// </summary>
	public class SheetQ_Chapter_2 : IEnumerable {
		/// <summary>
		/// Public and not readonly, so any holder of the sheet can overwrite it. It is set to a
		/// fixed timestamp when the object is constructed, and nothing in this class reads or
		/// changes it afterwards.
		/// </summary>
		public DateTime updated = new DateTime(2019, 4, 17, 23, 3, 41);
		/// <summary>
		/// readonly fixes only the array reference; its elements can still be reassigned by
		/// callers. Each entry has the form "type name". The nine entries match the nine string
		/// arguments passed to every Q_Chapter_2 constructor call in Init, so adding or removing a
		/// column means changing the labels and every row together.
		/// </summary>
		public readonly string[] labels = new string[] {
			"string LineId",
			"string SequenceId",
			"string SubSequenceId",
			"string CommandId",
			"string Arg1",
			"string Arg2",
			"string Arg3",
			"string Arg4",
			"string Arg5",
		};

		/// <summary>
		/// Starts as 361 null slots, which is the same size Init produces, so Length reports 361
		/// both before and after Init. The positional accessors at the end of the class read
		/// indices 0 through 360 and depend on the array never being shorter than that.
		/// </summary>
		Q_Chapter_2[] _rows = new Q_Chapter_2[361];

		/// <summary>
		/// Each call creates a fresh enumerator positioned before the first row. Two nested or
		/// overlapping loops over the same sheet therefore keep separate positions and do not
		/// disturb each other.
		/// </summary>
		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}

		/// <summary>
		/// Nested so it can read the private _rows field. It keeps a reference to the sheet rather
		/// than to the array, so every MoveNext and Current reads t._rows anew. If Init replaces
		/// the array partway through a loop, the remaining steps continue on the new array at the
		/// same index.
		/// </summary>
		class SheetEnumerator : IEnumerator {
			/// <summary>
			/// The sheet being walked. Only this reference is held, never the array itself.
			/// </summary>
			SheetQ_Chapter_2 t;
			/// <summary>
			/// -1 means "before the first row". Reading Current in this state indexes _rows[-1] and
			/// throws IndexOutOfRangeException.
			/// </summary>
			int idx = -1;
			public SheetEnumerator(SheetQ_Chapter_2 t) 	{	this.t = t; }
			/// <summary>
			/// Advances only while another index exists. For example, with 361 rows the last index
			/// is 360: at idx 359 the call moves to 360 and returns true, and at idx 360 it returns
			/// false and leaves idx at 360. Every further call also returns false.
			/// </summary>
			public bool MoveNext() 	{
				// For an empty array, Length-1 is -1 and the test -1 < -1 fails on the first call,
				// so nothing is yielded.
				if(idx < t._rows.Length-1) {
					idx++;
					return true;
				}
				return false;
			}
			/// <summary>
			/// Restores the before-first position, so the next MoveNext lands on index 0 again.
			/// </summary>
			public void Reset() 	{	idx = -1;	}
			/// <summary>
			/// Does no bounds or state check of its own. After MoveNext has returned false on a
			/// non-empty table, it still returns the last row, because idx stayed at Length-1.
			/// Before Init, it returns null for every index.
			/// </summary>
			public object Current 	{	get { return t._rows[idx]; }	}
		}

		/// <summary>
		/// The array length, not a count of initialised rows. Before Init it is already 361 even
		/// though every slot is null.
		/// </summary>
		public int Length { get { return _rows.Length; } }
	
		/// <summary>
		/// Direct positional access. Index 33 returns the same row as the none33 property.
		/// </summary>
		public Q_Chapter_2 this[int index] {
			// An index outside 0..Length-1 throws IndexOutOfRangeException. Before Init, a valid
			// index returns null.
			get { return _rows[index]; }
		}

		/// <summary>
		/// Finds a row by lineId with a linear scan of up to 361 comparisons per call. The first
		/// match in index order wins, so with duplicate ids, later rows can only be reached by
		/// position. Every row built in Init passes "none" as its first argument. If that is the
		/// value stored in lineId, a lookup with "none" returns row 0 and any other id returns
		/// null.
		/// </summary>
		public Q_Chapter_2 this[string id] {
			get {
				// Scans the whole array, including slots that would still be null if Init had not
				// run.
				for(int i=0; i<_rows.Length; i++){
					// String == compares by value, ordinally and case-sensitively, so "None" does
					// not match "none". A null id matches a row whose lineId is null. Reading
					// .lineId on a null slot (before Init) throws NullReferenceException.
					if(_rows[i].lineId == id){
						return _rows[i];
					}
				}
				// Reaching the end without a match gives null rather than an exception, so callers
				// must test the result.
				return null;
			}
		}

		/// <summary>
		/// Runs the same scan as the string indexer but reports only whether a match exists. A
		/// caller that needs the row itself can call the indexer once and test for null, instead of
		/// scanning twice.
		/// </summary>
		public bool ContainsKey(string key) {
			for(int i=0; i < _rows.Length; i++) {
				// Uses the same ordinal, case-sensitive comparison as the indexer, so both always
				// agree on what counts as present.
				if(_rows[i].lineId == key) {
					return true;
				}
			}
			// Only reached after every row has been checked. An empty array skips the loop and
			// returns false immediately.
			return false;
		}
	
		/// <summary>
		/// Builds new row objects and swaps in a new array each time it is called. References
		/// obtained earlier, through ToArray or the indexers, keep pointing at the old array and
		/// old rows. Live enumerators see the new array on their next step.
		/// </summary>
		public void Init() {
			// Rows run in script order, so positions matter: the nine named blocks open at indices
			// 0 (Ch2_PreClearSmoke), 33 (Ch2_ClearSmoke), 59 (Ch2_ReplaceOven), 106
			// (Ch2_MakeRoast), 123 (Ch2_CookRoast), 170 (Ch2_MixIngredients), 204
			// (Ch2_SecretIngredient), 249 (Ch2_TasteSouffle) and 305 (Ch2_BoxUpOrder). The last
			// row sits at index 360. Inserting or removing any row shifts every later index and
			// every positional accessor below.
			_rows = new Q_Chapter_2[] {
				new Q_Chapter_2("none", "Ch2_PreClearSmoke", "", "PlayMapObjectAnimation", "smoke", "Appearing", "", "", ""),
				new Q_Chapter_2("none", "-", "", "SetCinematicModeOn", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetInActionSlot", "Protagonist", "as_kitchen_stove", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "180", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraSetPosition", "-23.25, 7, 9.5", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowMapObject", "CINE_2A_SmokeClear", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowMapObject", "Kitchen_Ceiling", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "CINE_WaveToClearSmoke", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "9.433", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "HideMapObject", "CINE_2A_SmokeClear", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "HideMapObject", "Kitchen_Ceiling", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraSetPosition", "-21.7, 5, 7.2", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraSetZoom", "4", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_ClearSmoke", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "3.5", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "ch02_s001_d01", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "1.5", "ch02_s001_d02", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "ch02_s001_d03", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "1.5", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "StartChapter", "2", "Secret Ingredients", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_ClearSmoke", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "300", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Excited", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s001_d04"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s001_d05"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s001_d06"),
				new Q_Chapter_2("none", "-", "", "CharacterStartBehaviour", "Protagonist", "Idle", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "Ch2_ClearSmoke", "", "PlayMapObjectAnimation", "smoke", "Disappearing", "", "", ""),
				new Q_Chapter_2("none", "-", "", "SetCinematicModeOn", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetInActionSlot", "Protagonist", "as_kitchen_stove", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "300", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraSetPosition", "-23.25, 7, 9.5", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraSetZoom", "1", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "ch02_s002_d01", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Excited", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s002_d02"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Excited", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s002_d03"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s002_d04"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Idle", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s002_d05"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Sad", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s002_d06"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Annoyed01", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s002_d07"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s002_d08"),
				new Q_Chapter_2("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "Ch2_ReplaceOven", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "1", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetPosition", "Protagonist", "-20.9, 1.81, 7.1", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "300", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetPosition", "Owner", "-28.8, 1.81, 6.6", "", "", ""),
				new Q_Chapter_2("none", "-", "", "HideCharacter", "Owner", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToPosition", "-23.7, 7, 9", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "1", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ActivateObjectReplacingMenuAndWaitForIt", "Kitchen_CookingStation_80s", "Kitchen_CookingStation", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_Success", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "I'm lovin' this new oven!", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowCharacter", "Owner", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "4", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterGoToPosition", "Owner", "-22.3, 1.81, 6.7", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "270", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "3", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_LookCenterFromRight", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch02_s003_d01"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch02_s003_d02"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_LookRight", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Confused", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch02_s003_d03"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch02_s003_d04"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch02_s003_d05"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch02_s003_d06"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch02_s003_d07"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Idle", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch02_s003_d08"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "PS_F_Idle", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch02_s003_d09"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_F_Idle", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch02_s003_d10"),
				new Q_Chapter_2("none", "-", "", "CharacterGoToPosition", "Owner", "-28.8, 1.81, 6.6", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "4", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "HideCharacter", "Owner", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_2("none", "Ch2_MakeRoast", "", "CameraGoToPosition", "-23.7, 7, 8.7", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "2", "3", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetInActionSlot", "Protagonist", "as_kitchen_islandEb", "TRUE", "", ""),
				new Q_Chapter_2("none", "-", "", "PlayMapObjectAnimation", "Kitchen_CookingStation", "OvenDoor_foodprep2CookingMeat", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_foodprep2CookingMeat", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "19.982", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetInActionSlot", "Protagonist", "as_kitchen_stove", "TRUE", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "idleHardSnap", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "1", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "300", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_Success", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "4", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "ch02_s004_d02", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "Ch2_CookRoast", "", "CameraGoToPosition", "-24, 7, 9", "1", "", "", ""),
				new Q_Chapter_2("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "2", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetInActionSlot", "Protagonist", "as_kitchen_stove", "TRUE", "", ""),
				new Q_Chapter_2("none", "-", "", "PlayMapObjectAnimation", "Kitchen_CookingStation", "itemOUToven01A_CookingStation", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_ItemOutOven", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "9", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowMapObject", "p_RoastingPan", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "340", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_Success", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "300", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "ch02_s005_d00", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "ch02_s005_d01", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "ch02_s005_d02", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDiscoveryAndWaitForIt", "Discovery_Roast", "Bon Appetite", "Roast", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-26.2, 1.81, 7.4", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowCharacter", "DeliveryGuy", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterGoToPosition", "DeliveryGuy", "-20.9, 1.81, 6.3", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForCharacterReachedDestination", "DeliveryGuy", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "340", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Surprised", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s005_d03"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s005_d04"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Idle", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s005_d05"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Worried", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s005_d06"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s005_d07"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s005_d08"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Confused", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s005_d09"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Idle", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s005_d10"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s005_d11"),
				new Q_Chapter_2("none", "-", "", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "HideMapObject", "p_RoastingPan", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_2("none", "Ch2_MixIngredients", "", "CameraGoToPosition", "-24.4, 7, 8.2", "1", "", "", ""),
				new Q_Chapter_2("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "2", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetPosition", "Protagonist", "-23.8, 1.81, 4.8", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-22.6, 1.81, 3.4", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "90", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_F_FoodPrep2MixingBowl", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "340", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "3", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_LookRight", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s009_d01"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Idle", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s009_d02"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s009_d03"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s009_d04"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Laugh", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s009_d05"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Sad", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s009_d06"),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "340", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Sad", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s009_d07"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s009_d08"),
				new Q_Chapter_2("none", "-", "", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_2("none", "Ch2_SecretIngredient", "Main", "ResetObjectSetting", "Decisions_SecretIngredient", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CameraGoToPosition", "-24.4, 7, 8.2", "1", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CameraGoToZoom", "2", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetPosition", "Protagonist", "-23.8, 1.81, 4.8", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetPosition", "DeliveryGuy", "-20.0, 1.81, 2.5", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetRotation", "Protagonist", "90", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetRotation", "DeliveryGuy", "340", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist", "PS_F_FoodPrep2MixingBowl", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "ch02_title", "", ""),
				new Q_Chapter_2("none", "-", "-", "WaitForTime", "1", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "WaitForTime", "1", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ActivateObjectSettingMenuAndWaitForIt", "Decisions_SecretIngredient", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "PauseSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s010_d01"),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_LookRight", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Surprised", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "SlideInAsSpeaking", "ch02_s006_d04"),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist", "PS_F_FoodPrep2MixingBowl", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Wink", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s006_d05"),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Sad", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s006_d06"),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s006_d07"),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s006_d08"),
				new Q_Chapter_2("none", "-", "-", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ForceFinishCurrentSequence", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "DecisionA", "WaitForObjectShown", "Decisions_SecretIngredient", "0", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s006_d01"),
				new Q_Chapter_2("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_2("none", "-", "DecisionB", "WaitForObjectShown", "Decisions_SecretIngredient", "1", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s006_d02"),
				new Q_Chapter_2("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_2("none", "-", "DecisionC", "WaitForObjectShown", "Decisions_SecretIngredient", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "None", "NotVisible", "ch02_s006_d03"),
				new Q_Chapter_2("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_2("none", "Ch2_TasteSouffle", "Main", "CameraGoToPosition", "-23.5, 7, 9.5", "1", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CameraGoToZoom", "1", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetPosition", "Protagonist", "-21.4, 1.81, 6.5", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetPosition", "DeliveryGuy", "-20.4, 1.81, 6.5", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetRotation", "DeliveryGuy", "270", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetRotation", "Protagonist", "180", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetRotation", "Protagonist", "90", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy", "PS_M_CookieMonsterEating", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_LookRight", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Yum", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s007_d01"),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Excited", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s007_d02"),
				new Q_Chapter_2("none", "-", "-", "ResumeSubsequence", "PastDecisionA", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ResumeSubsequence", "PastDecisionB", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ResumeSubsequence", "PastDecisionC", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "PauseSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Surprised", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s007_d06"),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Laugh", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s007_d07"),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_LaughSmall", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s007_d08"),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Idle", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s007_d09"),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s007_d10"),
				new Q_Chapter_2("none", "-", "", "ShowDiscoveryAndWaitForIt", "Discovery_Souffle", "Bon Appetite", "Souffle", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetRotation", "Protagonist", "340", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookCenterFromLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_F_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "SlideOut", "ch02_s007_d11"),
				new Q_Chapter_2("none", "-", "-", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterStartBehaviour", "DeliveryGuy", "GoAroundRoom", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ForceFinishCurrentSequence", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "PastDecisionA", "PauseSubsequence", "PastDecisionA", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "WaitForObjectShown", "Decisions_SecretIngredient", "0", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Yum", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s007_d03"),
				new Q_Chapter_2("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_2("none", "-", "PastDecisionB", "PauseSubsequence", "PastDecisionB", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "WaitForObjectShown", "Decisions_SecretIngredient", "1", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Yum", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s007_d04"),
				new Q_Chapter_2("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_2("none", "-", "PastDecisionC", "PauseSubsequence", "PastDecisionC", "", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "WaitForObjectShown", "Decisions_SecretIngredient", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_M_Yum", "", "", ""),
				new Q_Chapter_2("none", "-", "-", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s007_d05"),
				new Q_Chapter_2("none", "-", "-", "ResumeSubsequence", "Main", "", "", "", ""),
				new Q_Chapter_2("none", "Ch2_BoxUpOrder", "", "CameraGoToPosition", "-29, 7, 10", "1", "", "", ""),
				new Q_Chapter_2("none", "-", "", "EnableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "2", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetPosition", "Protagonist", "-27.9, 1.81, 5.85", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetPosition", "DeliveryGuy", "-26.3, 1.81, 7.4", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "1", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowMapObject", "p_TakeOutBox", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "PS_HandsOnHips", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "DeliveryGuy", "270", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetPosition", "Owner", "-17.1, 1.81, 5.2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "HideCharacter", "Owner", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowSpeechBubbleAndWaitForIt", "Protagonist", "2", "All boxed up!", "None", "ch02_s008_d01"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_LookRight", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_Idle", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "DeliveryGuy", "Listening", "ch02_s008_d02"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "DeliveryGuy_dialog_right", "DL_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "DeliveryGuy", "Speaking", "ch02_s008_d03"),
				new Q_Chapter_2("none", "-", "", "HideMapObject", "p_TakeOutBox", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterGoToPosition", "DeliveryGuy", "-31.0, 1.81, 7", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForCharacterReachedDestination", "DeliveryGuy", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "HideCharacter", "DeliveryGuy", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowCharacter", "Owner", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterGoToPosition", "Owner", "-20.1, 1.81, 6.7", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterGoToPosition", "Protagonist", "-22.0, 1.81, 6.4", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "2", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToPosition", "-24.1, 7, 10", "3", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "3.00", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_LookLeft", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_LookRight", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_Worried", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "SlideInAsListening", "Owner", "Speaking", "ch02_s008_d04"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "Owner", "Listening", "ch02_s008_d05"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "F_DL_Excited", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch02_s008_d06"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "DL_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch02_s008_d07"),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Owner_dialog_right", "F_DL_Excited", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Listening", "Owner", "Speaking", "ch02_s008_d08"),
				new Q_Chapter_2("none", "-", "", "CharacterGoToPosition", "Owner", "-17.1, 1.81, 5.2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "2.00", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetRotation", "Protagonist", "340", "", "", ""),
				new Q_Chapter_2("none", "-", "", "HideCharacter", "Owner", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist_dialog_left", "DL_Happy", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowDialog", "Protagonist", "Speaking", "None", "None", "ch02_s008_d09"),
				new Q_Chapter_2("none", "-", "", "CharacterGoToActionSlot", "Protagonist", "as_kitchen_islandEb", "TRUE", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForCharacterReachedDestination", "Protagonist", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "ShowMapObject", "CINE_2B_noiseFromFridge01", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterSetAnimation", "Protagonist", "CINE_NoiseFromFridge01", "", "", ""),
				new Q_Chapter_2("none", "-", "", "WaitForTime", "8.3", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "HideMapObject", "CINE_2B_noiseFromFridge01", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToPosition", "-23.8, 5.0, 5.4", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CameraGoToZoom", "13.3", "2", "", "", ""),
				new Q_Chapter_2("none", "-", "", "DisableCinematicMode", "", "", "", "", ""),
				new Q_Chapter_2("none", "-", "", "CharacterStartBehaviour", "Protagonist", "GoAroundRoom", "", "", ""),
			};
		}

		/// <summary>
		/// Returns the sheet's own array, not a copy. Writing into it changes what the indexers,
		/// accessors and enumerators return. After a later Init, the returned array is detached and
		/// no longer reflects the sheet.
		/// </summary>
		public Q_Chapter_2[] ToArray(){
			return _rows;
		}

		/// <summary>
		/// Picks one row by index using Unity's shared random state. Seeding that state makes the
		/// choice repeatable. Before Init, the picked slot is null.
		/// </summary>
		public Q_Chapter_2 Random(){
			// The int overload of UnityEngine.Random.Range excludes its upper bound. With 361 rows
			// the index therefore falls in 0..360, never 361, so it cannot run past the end.
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}

		/// <summary>
		/// Index 0, the row that opens Ch2_PreClearSmoke. Each property below returns a fixed
		/// position. In the noneN properties the number equals the index, so none150 returns
		/// _rows[150]. None of them checks for Init, so each returns null beforehand.
		/// </summary>
		public Q_Chapter_2 none { get { return _rows[0]; } }
		public Q_Chapter_2 none01 { get { return _rows[1]; } }
		public Q_Chapter_2 none02 { get { return _rows[2]; } }
		/// <summary>
		/// Index 3, a CharacterSetRotation row. Single values such as the rotation "180" are stored
		/// as plain strings like every other argument.
		/// </summary>
		public Q_Chapter_2 none03 { get { return _rows[3]; } }
		/// <summary>
		/// Index 4, a CameraSetPosition row. Its position is held as one string of three
		/// comma-separated numbers in Arg1 rather than as three separate arguments, so the commas
		/// are part of the value's format.
		/// </summary>
		public Q_Chapter_2 none04 { get { return _rows[4]; } }
		public Q_Chapter_2 none05 { get { return _rows[5]; } }
		public Q_Chapter_2 none06 { get { return _rows[6]; } }
		public Q_Chapter_2 none07 { get { return _rows[7]; } }
		/// <summary>
		/// Index 8, a WaitForTime row with "9.433" as its only argument. Elsewhere in the table,
		/// waits appear both as "3" and as "3.00", so whoever reads them sees differently written
		/// strings for the same number.
		/// </summary>
		public Q_Chapter_2 none08 { get { return _rows[8]; } }
		public Q_Chapter_2 none09 { get { return _rows[9]; } }
		public Q_Chapter_2 none10 { get { return _rows[10]; } }
		public Q_Chapter_2 none11 { get { return _rows[11]; } }
		public Q_Chapter_2 none12 { get { return _rows[12]; } }
		public Q_Chapter_2 none13 { get { return _rows[13]; } }
		public Q_Chapter_2 none14 { get { return _rows[14]; } }
		/// <summary>
		/// Index 15, the first ShowSpeechBubbleAndWaitForIt row. It fills Arg1 with a character
		/// name, Arg2 with a number string and Arg3 with a text key such as "ch02_s001_d01".
		/// </summary>
		public Q_Chapter_2 none15 { get { return _rows[15]; } }
		public Q_Chapter_2 none16 { get { return _rows[16]; } }
		public Q_Chapter_2 none17 { get { return _rows[17]; } }
		public Q_Chapter_2 none18 { get { return _rows[18]; } }
		public Q_Chapter_2 none19 { get { return _rows[19]; } }
		public Q_Chapter_2 none20 { get { return _rows[20]; } }
		public Q_Chapter_2 none21 { get { return _rows[21]; } }
		public Q_Chapter_2 none22 { get { return _rows[22]; } }
		public Q_Chapter_2 none23 { get { return _rows[23]; } }
		/// <summary>
		/// Index 24, the first ShowDialog row. ShowDialog rows fill all five argument slots: a left
		/// character and its state, a right character and its state, then a text key. Here the
		/// right pair is "None"/"NotVisible" because only one character appears.
		/// </summary>
		public Q_Chapter_2 none24 { get { return _rows[24]; } }
		public Q_Chapter_2 none25 { get { return _rows[25]; } }
		public Q_Chapter_2 none26 { get { return _rows[26]; } }
		public Q_Chapter_2 none27 { get { return _rows[27]; } }
		public Q_Chapter_2 none28 { get { return _rows[28]; } }
		public Q_Chapter_2 none29 { get { return _rows[29]; } }
		public Q_Chapter_2 none30 { get { return _rows[30]; } }
		public Q_Chapter_2 none31 { get { return _rows[31]; } }
		/// <summary>
		/// Index 32, the DisableCinematicMode row that closes Ch2_PreClearSmoke. Each of the nine
		/// named blocks contains this ending: CameraGoToPosition "-23.8, 5.0, 5.4", then
		/// CameraGoToZoom "13.3", then DisableCinematicMode.
		/// </summary>
		public Q_Chapter_2 none32 { get { return _rows[32]; } }
		/// <summary>
		/// Index 33, the PlayMapObjectAnimation row that opens Ch2_ClearSmoke. Its Arg2 is
		/// "Disappearing", while row 0 uses "Appearing" for the same "smoke" object.
		/// </summary>
		public Q_Chapter_2 none33 { get { return _rows[33]; } }
		public Q_Chapter_2 none34 { get { return _rows[34]; } }
		public Q_Chapter_2 none35 { get { return _rows[35]; } }
		public Q_Chapter_2 none36 { get { return _rows[36]; } }
		public Q_Chapter_2 none37 { get { return _rows[37]; } }
		public Q_Chapter_2 none38 { get { return _rows[38]; } }
		public Q_Chapter_2 none39 { get { return _rows[39]; } }
		public Q_Chapter_2 none40 { get { return _rows[40]; } }
		public Q_Chapter_2 none41 { get { return _rows[41]; } }
		public Q_Chapter_2 none42 { get { return _rows[42]; } }
		public Q_Chapter_2 none43 { get { return _rows[43]; } }
		public Q_Chapter_2 none44 { get { return _rows[44]; } }
		public Q_Chapter_2 none45 { get { return _rows[45]; } }
		public Q_Chapter_2 none46 { get { return _rows[46]; } }
		public Q_Chapter_2 none47 { get { return _rows[47]; } }
		public Q_Chapter_2 none48 { get { return _rows[48]; } }
		public Q_Chapter_2 none49 { get { return _rows[49]; } }
		public Q_Chapter_2 none50 { get { return _rows[50]; } }
		public Q_Chapter_2 none51 { get { return _rows[51]; } }
		public Q_Chapter_2 none52 { get { return _rows[52]; } }
		public Q_Chapter_2 none53 { get { return _rows[53]; } }
		public Q_Chapter_2 none54 { get { return _rows[54]; } }
		public Q_Chapter_2 none55 { get { return _rows[55]; } }
		public Q_Chapter_2 none56 { get { return _rows[56]; } }
		public Q_Chapter_2 none57 { get { return _rows[57]; } }
		public Q_Chapter_2 none58 { get { return _rows[58]; } }
		/// <summary>
		/// Index 59, the EnableCinematicMode row that opens Ch2_ReplaceOven. Rows 60 through 105
		/// belong to this block and carry "-" as their SequenceId.
		/// </summary>
		public Q_Chapter_2 none59 { get { return _rows[59]; } }
		public Q_Chapter_2 none60 { get { return _rows[60]; } }
		public Q_Chapter_2 none61 { get { return _rows[61]; } }
		public Q_Chapter_2 none62 { get { return _rows[62]; } }
		public Q_Chapter_2 none63 { get { return _rows[63]; } }
		public Q_Chapter_2 none64 { get { return _rows[64]; } }
		public Q_Chapter_2 none65 { get { return _rows[65]; } }
		public Q_Chapter_2 none66 { get { return _rows[66]; } }
		/// <summary>
		/// Index 67, the ActivateObjectReplacingMenuAndWaitForIt row. It names two map objects, in
		/// Arg1 and Arg2, in the same string form used by ShowMapObject and HideMapObject rows.
		/// </summary>
		public Q_Chapter_2 none67 { get { return _rows[67]; } }
		public Q_Chapter_2 none68 { get { return _rows[68]; } }
		public Q_Chapter_2 none69 { get { return _rows[69]; } }
		public Q_Chapter_2 none70 { get { return _rows[70]; } }
		public Q_Chapter_2 none71 { get { return _rows[71]; } }
		public Q_Chapter_2 none72 { get { return _rows[72]; } }
		public Q_Chapter_2 none73 { get { return _rows[73]; } }
		public Q_Chapter_2 none74 { get { return _rows[74]; } }
		public Q_Chapter_2 none75 { get { return _rows[75]; } }
		public Q_Chapter_2 none76 { get { return _rows[76]; } }
		public Q_Chapter_2 none77 { get { return _rows[77]; } }
		public Q_Chapter_2 none78 { get { return _rows[78]; } }
		public Q_Chapter_2 none79 { get { return _rows[79]; } }
		public Q_Chapter_2 none80 { get { return _rows[80]; } }
		public Q_Chapter_2 none81 { get { return _rows[81]; } }
		public Q_Chapter_2 none82 { get { return _rows[82]; } }
		public Q_Chapter_2 none83 { get { return _rows[83]; } }
		public Q_Chapter_2 none84 { get { return _rows[84]; } }
		public Q_Chapter_2 none85 { get { return _rows[85]; } }
		public Q_Chapter_2 none86 { get { return _rows[86]; } }
		public Q_Chapter_2 none87 { get { return _rows[87]; } }
		public Q_Chapter_2 none88 { get { return _rows[88]; } }
		public Q_Chapter_2 none89 { get { return _rows[89]; } }
		public Q_Chapter_2 none90 { get { return _rows[90]; } }
		public Q_Chapter_2 none91 { get { return _rows[91]; } }
		public Q_Chapter_2 none92 { get { return _rows[92]; } }
		public Q_Chapter_2 none93 { get { return _rows[93]; } }
		public Q_Chapter_2 none94 { get { return _rows[94]; } }
		public Q_Chapter_2 none95 { get { return _rows[95]; } }
		public Q_Chapter_2 none96 { get { return _rows[96]; } }
		public Q_Chapter_2 none97 { get { return _rows[97]; } }
		public Q_Chapter_2 none98 { get { return _rows[98]; } }
		public Q_Chapter_2 none99 { get { return _rows[99]; } }
		public Q_Chapter_2 none100 { get { return _rows[100]; } }
		public Q_Chapter_2 none101 { get { return _rows[101]; } }
		public Q_Chapter_2 none102 { get { return _rows[102]; } }
		public Q_Chapter_2 none103 { get { return _rows[103]; } }
		public Q_Chapter_2 none104 { get { return _rows[104]; } }
		public Q_Chapter_2 none105 { get { return _rows[105]; } }
		/// <summary>
		/// Index 106, the row that opens Ch2_MakeRoast. This block starts with CameraGoToPosition
		/// and only enables cinematic mode on the next row, so the first row is not always the
		/// enable command.
		/// </summary>
		public Q_Chapter_2 none106 { get { return _rows[106]; } }
		public Q_Chapter_2 none107 { get { return _rows[107]; } }
		public Q_Chapter_2 none108 { get { return _rows[108]; } }
		public Q_Chapter_2 none109 { get { return _rows[109]; } }
		public Q_Chapter_2 none110 { get { return _rows[110]; } }
		public Q_Chapter_2 none111 { get { return _rows[111]; } }
		public Q_Chapter_2 none112 { get { return _rows[112]; } }
		public Q_Chapter_2 none113 { get { return _rows[113]; } }
		public Q_Chapter_2 none114 { get { return _rows[114]; } }
		public Q_Chapter_2 none115 { get { return _rows[115]; } }
		public Q_Chapter_2 none116 { get { return _rows[116]; } }
		public Q_Chapter_2 none117 { get { return _rows[117]; } }
		public Q_Chapter_2 none118 { get { return _rows[118]; } }
		public Q_Chapter_2 none119 { get { return _rows[119]; } }
		public Q_Chapter_2 none120 { get { return _rows[120]; } }
		public Q_Chapter_2 none121 { get { return _rows[121]; } }
		public Q_Chapter_2 none122 { get { return _rows[122]; } }
		/// <summary>
		/// Index 123, the row that opens Ch2_CookRoast. It has the same layout as Ch2_MakeRoast: a
		/// camera move first, then EnableCinematicMode at index 124.
		/// </summary>
		public Q_Chapter_2 none123 { get { return _rows[123]; } }
		public Q_Chapter_2 none124 { get { return _rows[124]; } }
		public Q_Chapter_2 none125 { get { return _rows[125]; } }
		public Q_Chapter_2 none126 { get { return _rows[126]; } }
		public Q_Chapter_2 none127 { get { return _rows[127]; } }
		public Q_Chapter_2 none128 { get { return _rows[128]; } }
		public Q_Chapter_2 none129 { get { return _rows[129]; } }
		public Q_Chapter_2 none130 { get { return _rows[130]; } }
		public Q_Chapter_2 none131 { get { return _rows[131]; } }
		public Q_Chapter_2 none132 { get { return _rows[132]; } }
		public Q_Chapter_2 none133 { get { return _rows[133]; } }
		public Q_Chapter_2 none134 { get { return _rows[134]; } }
		public Q_Chapter_2 none135 { get { return _rows[135]; } }
		public Q_Chapter_2 none136 { get { return _rows[136]; } }
		/// <summary>
		/// Index 137, the ShowDiscoveryAndWaitForIt row for "Discovery_Roast". Arg2 and Arg3 carry
		/// two further strings, and the row leaves Arg4 and Arg5 empty.
		/// </summary>
		public Q_Chapter_2 none137 { get { return _rows[137]; } }
		public Q_Chapter_2 none138 { get { return _rows[138]; } }
		public Q_Chapter_2 none139 { get { return _rows[139]; } }
		public Q_Chapter_2 none140 { get { return _rows[140]; } }
		public Q_Chapter_2 none141 { get { return _rows[141]; } }
		public Q_Chapter_2 none142 { get { return _rows[142]; } }
		public Q_Chapter_2 none143 { get { return _rows[143]; } }
		public Q_Chapter_2 none144 { get { return _rows[144]; } }
		public Q_Chapter_2 none145 { get { return _rows[145]; } }
		public Q_Chapter_2 none146 { get { return _rows[146]; } }
		public Q_Chapter_2 none147 { get { return _rows[147]; } }
		public Q_Chapter_2 none148 { get { return _rows[148]; } }
		public Q_Chapter_2 none149 { get { return _rows[149]; } }
		public Q_Chapter_2 none150 { get { return _rows[150]; } }
		public Q_Chapter_2 none151 { get { return _rows[151]; } }
		public Q_Chapter_2 none152 { get { return _rows[152]; } }
		public Q_Chapter_2 none153 { get { return _rows[153]; } }
		public Q_Chapter_2 none154 { get { return _rows[154]; } }
		public Q_Chapter_2 none155 { get { return _rows[155]; } }
		public Q_Chapter_2 none156 { get { return _rows[156]; } }
		public Q_Chapter_2 none157 { get { return _rows[157]; } }
		public Q_Chapter_2 none158 { get { return _rows[158]; } }
		public Q_Chapter_2 none159 { get { return _rows[159]; } }
		public Q_Chapter_2 none160 { get { return _rows[160]; } }
		public Q_Chapter_2 none161 { get { return _rows[161]; } }
		public Q_Chapter_2 none162 { get { return _rows[162]; } }
		public Q_Chapter_2 none163 { get { return _rows[163]; } }
		public Q_Chapter_2 none164 { get { return _rows[164]; } }
		public Q_Chapter_2 none165 { get { return _rows[165]; } }
		public Q_Chapter_2 none166 { get { return _rows[166]; } }
		public Q_Chapter_2 none167 { get { return _rows[167]; } }
		public Q_Chapter_2 none168 { get { return _rows[168]; } }
		public Q_Chapter_2 none169 { get { return _rows[169]; } }
		/// <summary>
		/// Index 170, the row that opens Ch2_MixIngredients. It is the last plain block before
		/// subsequences appear: its rows leave SubSequenceId empty.
		/// </summary>
		public Q_Chapter_2 none170 { get { return _rows[170]; } }
		public Q_Chapter_2 none171 { get { return _rows[171]; } }
		public Q_Chapter_2 none172 { get { return _rows[172]; } }
		public Q_Chapter_2 none173 { get { return _rows[173]; } }
		public Q_Chapter_2 none174 { get { return _rows[174]; } }
		public Q_Chapter_2 none175 { get { return _rows[175]; } }
		public Q_Chapter_2 none176 { get { return _rows[176]; } }
		public Q_Chapter_2 none177 { get { return _rows[177]; } }
		public Q_Chapter_2 none178 { get { return _rows[178]; } }
		public Q_Chapter_2 none179 { get { return _rows[179]; } }
		public Q_Chapter_2 none180 { get { return _rows[180]; } }
		public Q_Chapter_2 none181 { get { return _rows[181]; } }
		public Q_Chapter_2 none182 { get { return _rows[182]; } }
		public Q_Chapter_2 none183 { get { return _rows[183]; } }
		public Q_Chapter_2 none184 { get { return _rows[184]; } }
		public Q_Chapter_2 none185 { get { return _rows[185]; } }
		public Q_Chapter_2 none186 { get { return _rows[186]; } }
		public Q_Chapter_2 none187 { get { return _rows[187]; } }
		public Q_Chapter_2 none188 { get { return _rows[188]; } }
		public Q_Chapter_2 none189 { get { return _rows[189]; } }
		public Q_Chapter_2 none190 { get { return _rows[190]; } }
		public Q_Chapter_2 none191 { get { return _rows[191]; } }
		public Q_Chapter_2 none192 { get { return _rows[192]; } }
		public Q_Chapter_2 none193 { get { return _rows[193]; } }
		public Q_Chapter_2 none194 { get { return _rows[194]; } }
		public Q_Chapter_2 none195 { get { return _rows[195]; } }
		public Q_Chapter_2 none196 { get { return _rows[196]; } }
		public Q_Chapter_2 none197 { get { return _rows[197]; } }
		public Q_Chapter_2 none198 { get { return _rows[198]; } }
		public Q_Chapter_2 none199 { get { return _rows[199]; } }
		public Q_Chapter_2 none200 { get { return _rows[200]; } }
		public Q_Chapter_2 none201 { get { return _rows[201]; } }
		public Q_Chapter_2 none202 { get { return _rows[202]; } }
		public Q_Chapter_2 none203 { get { return _rows[203]; } }
		/// <summary>
		/// Index 204, the row that opens Ch2_SecretIngredient. It has SubSequenceId "Main" and a
		/// ResetObjectSetting command on "Decisions_SecretIngredient". From here through index 304,
		/// SubSequenceId holds either a name or "-" instead of being empty.
		/// </summary>
		public Q_Chapter_2 none204 { get { return _rows[204]; } }
		public Q_Chapter_2 none205 { get { return _rows[205]; } }
		public Q_Chapter_2 none206 { get { return _rows[206]; } }
		public Q_Chapter_2 none207 { get { return _rows[207]; } }
		public Q_Chapter_2 none208 { get { return _rows[208]; } }
		public Q_Chapter_2 none209 { get { return _rows[209]; } }
		public Q_Chapter_2 none210 { get { return _rows[210]; } }
		public Q_Chapter_2 none211 { get { return _rows[211]; } }
		public Q_Chapter_2 none212 { get { return _rows[212]; } }
		public Q_Chapter_2 none213 { get { return _rows[213]; } }
		public Q_Chapter_2 none214 { get { return _rows[214]; } }
		public Q_Chapter_2 none215 { get { return _rows[215]; } }
		public Q_Chapter_2 none216 { get { return _rows[216]; } }
		/// <summary>
		/// Index 217, the ActivateObjectSettingMenuAndWaitForIt row. It works on the same
		/// "Decisions_SecretIngredient" object that the decision rows later wait on.
		/// </summary>
		public Q_Chapter_2 none217 { get { return _rows[217]; } }
		/// <summary>
		/// Index 218, a PauseSubsequence row naming "Main". Pause and resume rows reach other
		/// blocks only by repeating a SubSequenceId string from this table, so renaming a block
		/// means updating every row that names it.
		/// </summary>
		public Q_Chapter_2 none218 { get { return _rows[218]; } }
		public Q_Chapter_2 none219 { get { return _rows[219]; } }
		public Q_Chapter_2 none220 { get { return _rows[220]; } }
		public Q_Chapter_2 none221 { get { return _rows[221]; } }
		public Q_Chapter_2 none222 { get { return _rows[222]; } }
		public Q_Chapter_2 none223 { get { return _rows[223]; } }
		public Q_Chapter_2 none224 { get { return _rows[224]; } }
		public Q_Chapter_2 none225 { get { return _rows[225]; } }
		public Q_Chapter_2 none226 { get { return _rows[226]; } }
		public Q_Chapter_2 none227 { get { return _rows[227]; } }
		public Q_Chapter_2 none228 { get { return _rows[228]; } }
		public Q_Chapter_2 none229 { get { return _rows[229]; } }
		public Q_Chapter_2 none230 { get { return _rows[230]; } }
		public Q_Chapter_2 none231 { get { return _rows[231]; } }
		public Q_Chapter_2 none232 { get { return _rows[232]; } }
		public Q_Chapter_2 none233 { get { return _rows[233]; } }
		public Q_Chapter_2 none234 { get { return _rows[234]; } }
		public Q_Chapter_2 none235 { get { return _rows[235]; } }
		public Q_Chapter_2 none236 { get { return _rows[236]; } }
		public Q_Chapter_2 none237 { get { return _rows[237]; } }
		public Q_Chapter_2 none238 { get { return _rows[238]; } }
		/// <summary>
		/// Index 239, the ForceFinishCurrentSequence row. It is the last row before the DecisionA
		/// block begins.
		/// </summary>
		public Q_Chapter_2 none239 { get { return _rows[239]; } }
		/// <summary>
		/// Index 240, the row that opens DecisionA, which waits on "Decisions_SecretIngredient"
		/// with "0". DecisionB at index 243 uses "1" and DecisionC at index 246 uses "2". Each of
		/// these three blocks ends with ResumeSubsequence "Main", at indices 242, 245 and 248.
		/// </summary>
		public Q_Chapter_2 none240 { get { return _rows[240]; } }
		public Q_Chapter_2 none241 { get { return _rows[241]; } }
		public Q_Chapter_2 none242 { get { return _rows[242]; } }
		public Q_Chapter_2 none243 { get { return _rows[243]; } }
		public Q_Chapter_2 none244 { get { return _rows[244]; } }
		public Q_Chapter_2 none245 { get { return _rows[245]; } }
		public Q_Chapter_2 none246 { get { return _rows[246]; } }
		public Q_Chapter_2 none247 { get { return _rows[247]; } }
		public Q_Chapter_2 none248 { get { return _rows[248]; } }
		/// <summary>
		/// Index 249, the row that opens Ch2_TasteSouffle. It reuses the SubSequenceId "Main" that
		/// Ch2_SecretIngredient also uses, so that name appears under two sequences.
		/// </summary>
		public Q_Chapter_2 none249 { get { return _rows[249]; } }
		public Q_Chapter_2 none250 { get { return _rows[250]; } }
		public Q_Chapter_2 none251 { get { return _rows[251]; } }
		public Q_Chapter_2 none252 { get { return _rows[252]; } }
		public Q_Chapter_2 none253 { get { return _rows[253]; } }
		public Q_Chapter_2 none254 { get { return _rows[254]; } }
		public Q_Chapter_2 none255 { get { return _rows[255]; } }
		public Q_Chapter_2 none256 { get { return _rows[256]; } }
		public Q_Chapter_2 none257 { get { return _rows[257]; } }
		public Q_Chapter_2 none258 { get { return _rows[258]; } }
		public Q_Chapter_2 none259 { get { return _rows[259]; } }
		public Q_Chapter_2 none260 { get { return _rows[260]; } }
		public Q_Chapter_2 none261 { get { return _rows[261]; } }
		public Q_Chapter_2 none262 { get { return _rows[262]; } }
		public Q_Chapter_2 none263 { get { return _rows[263]; } }
		public Q_Chapter_2 none264 { get { return _rows[264]; } }
		/// <summary>
		/// Index 265, ResumeSubsequence "PastDecisionA". Indices 266 and 267 resume PastDecisionB
		/// and PastDecisionC, and index 268 then pauses "Main".
		/// </summary>
		public Q_Chapter_2 none265 { get { return _rows[265]; } }
		public Q_Chapter_2 none266 { get { return _rows[266]; } }
		public Q_Chapter_2 none267 { get { return _rows[267]; } }
		public Q_Chapter_2 none268 { get { return _rows[268]; } }
		public Q_Chapter_2 none269 { get { return _rows[269]; } }
		public Q_Chapter_2 none270 { get { return _rows[270]; } }
		public Q_Chapter_2 none271 { get { return _rows[271]; } }
		public Q_Chapter_2 none272 { get { return _rows[272]; } }
		public Q_Chapter_2 none273 { get { return _rows[273]; } }
		public Q_Chapter_2 none274 { get { return _rows[274]; } }
		public Q_Chapter_2 none275 { get { return _rows[275]; } }
		public Q_Chapter_2 none276 { get { return _rows[276]; } }
		public Q_Chapter_2 none277 { get { return _rows[277]; } }
		public Q_Chapter_2 none278 { get { return _rows[278]; } }
		public Q_Chapter_2 none279 { get { return _rows[279]; } }
		public Q_Chapter_2 none280 { get { return _rows[280]; } }
		public Q_Chapter_2 none281 { get { return _rows[281]; } }
		public Q_Chapter_2 none282 { get { return _rows[282]; } }
		public Q_Chapter_2 none283 { get { return _rows[283]; } }
		public Q_Chapter_2 none284 { get { return _rows[284]; } }
		public Q_Chapter_2 none285 { get { return _rows[285]; } }
		public Q_Chapter_2 none286 { get { return _rows[286]; } }
		public Q_Chapter_2 none287 { get { return _rows[287]; } }
		public Q_Chapter_2 none288 { get { return _rows[288]; } }
		/// <summary>
		/// Index 289, the ForceFinishCurrentSequence row just before the PastDecision blocks.
		/// </summary>
		public Q_Chapter_2 none289 { get { return _rows[289]; } }
		/// <summary>
		/// Index 290, the row that opens PastDecisionA. It pauses its own name, then waits on
		/// "Decisions_SecretIngredient" with "0", the same value used by DecisionA, and finally
		/// resumes "Main" at index 294.
		/// </summary>
		public Q_Chapter_2 none290 { get { return _rows[290]; } }
		public Q_Chapter_2 none291 { get { return _rows[291]; } }
		public Q_Chapter_2 none292 { get { return _rows[292]; } }
		public Q_Chapter_2 none293 { get { return _rows[293]; } }
		public Q_Chapter_2 none294 { get { return _rows[294]; } }
		/// <summary>
		/// Index 295, the row that opens PastDecisionB. Its wait at index 296 uses "1", matching
		/// DecisionB, and it resumes "Main" at index 299.
		/// </summary>
		public Q_Chapter_2 none295 { get { return _rows[295]; } }
		public Q_Chapter_2 none296 { get { return _rows[296]; } }
		public Q_Chapter_2 none297 { get { return _rows[297]; } }
		public Q_Chapter_2 none298 { get { return _rows[298]; } }
		public Q_Chapter_2 none299 { get { return _rows[299]; } }
		/// <summary>
		/// Index 300, the row that opens PastDecisionC. Its wait at index 301 uses "2", matching
		/// DecisionC, and it resumes "Main" at index 304.
		/// </summary>
		public Q_Chapter_2 none300 { get { return _rows[300]; } }
		public Q_Chapter_2 none301 { get { return _rows[301]; } }
		public Q_Chapter_2 none302 { get { return _rows[302]; } }
		public Q_Chapter_2 none303 { get { return _rows[303]; } }
		public Q_Chapter_2 none304 { get { return _rows[304]; } }
		/// <summary>
		/// Index 305, the row that opens Ch2_BoxUpOrder, the last named block. It runs through
		/// index 360 with SubSequenceId left empty.
		/// </summary>
		public Q_Chapter_2 none305 { get { return _rows[305]; } }
		public Q_Chapter_2 none306 { get { return _rows[306]; } }
		public Q_Chapter_2 none307 { get { return _rows[307]; } }
		public Q_Chapter_2 none308 { get { return _rows[308]; } }
		public Q_Chapter_2 none309 { get { return _rows[309]; } }
		public Q_Chapter_2 none310 { get { return _rows[310]; } }
		public Q_Chapter_2 none311 { get { return _rows[311]; } }
		public Q_Chapter_2 none312 { get { return _rows[312]; } }
		public Q_Chapter_2 none313 { get { return _rows[313]; } }
		public Q_Chapter_2 none314 { get { return _rows[314]; } }
		public Q_Chapter_2 none315 { get { return _rows[315]; } }
		public Q_Chapter_2 none316 { get { return _rows[316]; } }
		public Q_Chapter_2 none317 { get { return _rows[317]; } }
		public Q_Chapter_2 none318 { get { return _rows[318]; } }
		public Q_Chapter_2 none319 { get { return _rows[319]; } }
		public Q_Chapter_2 none320 { get { return _rows[320]; } }
		public Q_Chapter_2 none321 { get { return _rows[321]; } }
		public Q_Chapter_2 none322 { get { return _rows[322]; } }
		public Q_Chapter_2 none323 { get { return _rows[323]; } }
		public Q_Chapter_2 none324 { get { return _rows[324]; } }
		public Q_Chapter_2 none325 { get { return _rows[325]; } }
		public Q_Chapter_2 none326 { get { return _rows[326]; } }
		public Q_Chapter_2 none327 { get { return _rows[327]; } }
		public Q_Chapter_2 none328 { get { return _rows[328]; } }
		public Q_Chapter_2 none329 { get { return _rows[329]; } }
		public Q_Chapter_2 none330 { get { return _rows[330]; } }
		public Q_Chapter_2 none331 { get { return _rows[331]; } }
		public Q_Chapter_2 none332 { get { return _rows[332]; } }
		public Q_Chapter_2 none333 { get { return _rows[333]; } }
		public Q_Chapter_2 none334 { get { return _rows[334]; } }
		public Q_Chapter_2 none335 { get { return _rows[335]; } }
		public Q_Chapter_2 none336 { get { return _rows[336]; } }
		public Q_Chapter_2 none337 { get { return _rows[337]; } }
		public Q_Chapter_2 none338 { get { return _rows[338]; } }
		public Q_Chapter_2 none339 { get { return _rows[339]; } }
		public Q_Chapter_2 none340 { get { return _rows[340]; } }
		public Q_Chapter_2 none341 { get { return _rows[341]; } }
		public Q_Chapter_2 none342 { get { return _rows[342]; } }
		public Q_Chapter_2 none343 { get { return _rows[343]; } }
		public Q_Chapter_2 none344 { get { return _rows[344]; } }
		public Q_Chapter_2 none345 { get { return _rows[345]; } }
		public Q_Chapter_2 none346 { get { return _rows[346]; } }
		public Q_Chapter_2 none347 { get { return _rows[347]; } }
		public Q_Chapter_2 none348 { get { return _rows[348]; } }
		public Q_Chapter_2 none349 { get { return _rows[349]; } }
		public Q_Chapter_2 none350 { get { return _rows[350]; } }
		public Q_Chapter_2 none351 { get { return _rows[351]; } }
		public Q_Chapter_2 none352 { get { return _rows[352]; } }
		public Q_Chapter_2 none353 { get { return _rows[353]; } }
		public Q_Chapter_2 none354 { get { return _rows[354]; } }
		public Q_Chapter_2 none355 { get { return _rows[355]; } }
		public Q_Chapter_2 none356 { get { return _rows[356]; } }
		public Q_Chapter_2 none357 { get { return _rows[357]; } }
		public Q_Chapter_2 none358 { get { return _rows[358]; } }
		public Q_Chapter_2 none359 { get { return _rows[359]; } }
		/// <summary>
		/// Index 360, the final row, a CharacterStartBehaviour row. This is the highest index any
		/// accessor reads, so a table from Init with fewer than 361 rows makes this property throw
		/// IndexOutOfRangeException. Rows added beyond 361 have no named accessor and are reachable
		/// only by index, enumeration or Random.
		/// </summary>
		public Q_Chapter_2 none360 { get { return _rows[360]; } }
	}
}
