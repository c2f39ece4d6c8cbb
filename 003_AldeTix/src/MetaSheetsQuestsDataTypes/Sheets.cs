/*
 * Holds fixed data tables written out in code. Each Sheet class fills one array of row objects in
 * Init and offers access by position, by id, by named property, by random pick and by enumeration.
 * The row classes are plain field holders, and every Sheet class wraps its array with the same set
 * of members. Init must run before any lookup, because until then the array holds only null slots.
 * The Configuration sheet names other sheets' columns in its argument slots, such as
 * "MapAreas.Id", "TutorialSteps.Id" or "ActionSlots.UseRotation".
 */
using System;
using System.Collections;
using UnityEngine;

namespace MetaSheetsQuestsDataTypes {
	/// <summary>
	/// One row of the MapAreas sheet; id is its only column and is the key that the sheet's string
	/// indexer and ContainsKey compare against.
	/// </summary>
	public class MapAreas {
		public string id;

		/// <summary>
		/// Leaves id null, so a lookup of this[null] would match such a row, because == on two null
		/// strings is true.
		/// </summary>
		public MapAreas() {
		}

		public MapAreas(string id) {
			this.id = id;
		}
	}

	/// <summary>
	/// Every member reads _rows at the moment of the call, so a second Init changes what later
	/// lookups return, and also what enumerators created earlier return.
	/// </summary>
	public class SheetMapAreas : IEnumerable {
		public DateTime updated = new DateTime(2019, 4, 17, 23, 3, 41);
		/// <summary>
		/// Column headers in "type Name" form, one per row field in constructor order; here only
		/// the id column.
		/// </summary>
		public readonly string[] labels = {"string Id"};

		/// <summary>
		/// Sized to the row count that Init writes, but every slot stays null until Init replaces
		/// the array. Before then Length already reports 1, and the string indexer and ContainsKey
		/// throw NullReferenceException on _rows[i].id.
		/// </summary>
		private MapAreas[] _rows = new MapAreas[1];

		/// <summary>
		/// Replaces the array rather than filling the sized one, and builds fresh row objects on
		/// each call, so references taken earlier keep pointing at the old rows.
		/// </summary>
		public void Init() {
			_rows = new MapAreas[] {new MapAreas("DiningRoom")};
		}

		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}

		public int Length => _rows.Length;

		/// <summary>
		/// Positional access; an index outside 0..Length-1 throws IndexOutOfRangeException from the
		/// array.
		/// </summary>
		public MapAreas this[int index] => _rows[index];

		/// <summary>
		/// Linear scan with ordinal, case-sensitive string equality that returns the first match or
		/// null. For example, this["DiningRoom"] gives row 0, while this["diningroom"] gives null.
		/// </summary>
		public MapAreas this[string id] {
			get {
				int rowsLen = _rows.Length;
				for (var i = 0; i < rowsLen; i++) {
					if (_rows[i].id == id)
						return _rows[i];
				}

				return null;
			}
		}

		/// <summary>
		/// Same scan as the string indexer but reports only whether a match exists, so a caller
		/// that checks here before indexing scans twice.
		/// </summary>
		public bool ContainsKey(string key) {
			int rowsLen = _rows.Length;
			for (var i = 0; i < rowsLen; i++) {
				if (_rows[i].id == key) return true;
			}

			return false;
		}

		/// <summary>
		/// Returns the internal array itself, not a copy, so writes into it change what every other
		/// member returns.
		/// </summary>
		public MapAreas[] ToArray() {
			return _rows;
		}

		/// <summary>
		/// UnityEngine.Random.Range with int arguments excludes the upper bound, so this picks an
		/// index from 0 to Length-1; with one row it always returns row 0.
		/// </summary>
		public MapAreas Random() {
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}

		/// <summary>
		/// Bound to position 0, not to the id "DiningRoom", so it stays right only while that row
		/// is first in Init.
		/// </summary>
		public MapAreas diningRoom => _rows[0];

		/// <summary>
		/// Reads the outer sheet's private array through t; idx starts at -1, so Current is not
		/// valid until the first MoveNext.
		/// </summary>
		private class SheetEnumerator : IEnumerator {
			private SheetMapAreas t;
			int idx = -1;

			public SheetEnumerator(SheetMapAreas t) {
				this.t = t;
			}

			/// <summary>
			/// Advances while a next row exists. With 1 row, the first call moves idx from -1 to 0
			/// and returns true; the second returns false and leaves idx at 0.
			/// </summary>
			public bool MoveNext() {
				if (idx < t._rows.Length - 1) {
					idx++;
					return true;
				}

				return false;
			}

			public void Reset() {
				idx = -1;
			}

			/// <summary>
			/// Reading this before the first MoveNext (idx -1) throws IndexOutOfRangeException;
			/// after MoveNext returns false it keeps returning the last row.
			/// </summary>
			public object Current => t._rows[idx];
		}
	}

	/// <summary>
	/// A MapPositions row: an id plus a Vector3 held in _value, the second column in labels.
	/// </summary>
	public class MapPositions {
		public string id;
		public Vector3 _value;

		public MapPositions() {
		}

		public MapPositions(string id, Vector3 _value) {
			this.id = id;
			this._value = _value;
		}
	}

	public class SheetMapPositions : IEnumerable {
		public DateTime updated = new DateTime(2019, 4, 17, 23, 3, 41);
		public readonly string[] labels = {"string Id", "Vector3 Value"};

		/// <summary>
		/// Four null slots until Init runs; in that state Random returns null instead of throwing.
		/// </summary>
		private MapPositions[] _rows = new MapPositions[4];

		/// <summary>
		/// The order of rows here fixes which slot each named property at the end reads. The ids
		/// contain dots, as in "Kitchen.EntranceInside", and lookups compare the whole string, dot
		/// included.
		/// </summary>
		public void Init() {
			_rows = new MapPositions[] {
				new MapPositions("Environment.EntranceOutside", new Vector3(-22.84f, 3.3f, 11.152f)),
				new MapPositions("Kitchen.EntranceInside", new Vector3(-20.286f, 3.3f, 10.576f)),
				new MapPositions("test4", new Vector3(12, 34, 0)),
				new MapPositions("Kitchen.EntranceFromDining", new Vector3(-16.7f, 3.3f, 5))
			};
		}

		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}

		public int Length => _rows.Length;

		public MapPositions this[int index] => _rows[index];

		/// <summary>
		/// Returns the first row whose id equals the argument; this["Kitchen.EntranceFromDining"]
		/// checks rows 0 to 2 and returns row 3. An unknown id yields null, so a caller reading
		/// ._value on the result throws.
		/// </summary>
		public MapPositions this[string id] {
			get {
				int rowsLen = _rows.Length;
				for (var i = 0; i < rowsLen; i++) {
					if (_rows[i].id == id)
						return _rows[i];
				}

				return null;
			}
		}

		public bool ContainsKey(string key) {
			int rowsLen = _rows.Length;
			for (var i = 0; i < rowsLen; i++) {
				if (_rows[i].id == key) return true;
			}

			return false;
		}

		public MapPositions[] ToArray() {
			return _rows;
		}

		public MapPositions Random() {
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}

		/// <summary>
		/// Each property reads a fixed slot from 0 to 3, in the order Init writes the rows.
		/// </summary>
		public MapPositions environmentEntranceOutside => _rows[0];
		public MapPositions kitchenEntranceInside => _rows[1];
		public MapPositions test4 => _rows[2];
		public MapPositions kitchenEntranceFromDining => _rows[3];

		private class SheetEnumerator : IEnumerator {
			private SheetMapPositions t;
			int idx = -1;

			public SheetEnumerator(SheetMapPositions t) {
				this.t = t;
			}

			/// <summary>
			/// For this sheet MoveNext returns true four times, then false.
			/// </summary>
			public bool MoveNext() {
				if (idx < t._rows.Length - 1) {
					idx++;
					return true;
				}

				return false;
			}

			public void Reset() {
				idx = -1;
			}

			public object Current => t._rows[idx];
		}
	}

	/// <summary>
	/// useRotation is kept as text: the rows use "TRUE", "FALSE" or string.Empty, and nothing in
	/// this class converts it to a bool.
	/// </summary>
	public class ActionSlots {
		public string id;
		public string useRotation;

		public ActionSlots() {
		}

		public ActionSlots(string id, string useRotation) {
			this.id = id;
			this.useRotation = useRotation;
		}
	}

	public class SheetActionSlots : IEnumerable {
		public DateTime updated = new DateTime(2019, 4, 17, 23, 3, 41);
		public readonly string[] labels = {"string Id", "string UseRotation"};

		/// <summary>
		/// Nine null slots, the same count Init writes.
		/// </summary>
		private ActionSlots[] _rows = new ActionSlots[9];

		public void Init() {
			// Two rows share the id as_kitchen_stove, at positions 1 and 6. String lookups stop at
			// the first match, so row 6 is reachable only by index 6, by enumeration or through
			// as_kitchen_stove01.
			_rows = new ActionSlots[] {
				new ActionSlots("as_kitchen_island_south", "TRUE"),
				new ActionSlots("as_kitchen_stove", "FALSE"),
				new ActionSlots("as_kitchen_islandEb", string.Empty),
				new ActionSlots("as_kitchen_Fridge", string.Empty),
				new ActionSlots("as_kitchen_wineFridge_Inspector", string.Empty),
				new ActionSlots("as_kitchen_wineFridge_Margaret", string.Empty),
				new ActionSlots("as_kitchen_stove", string.Empty),
				new ActionSlots("as_kitchen_cornerSE_SimoneFindsNote_Simone", string.Empty),
				new ActionSlots("as_kitchen_cornerSE_SimoneFindsNote_cat", string.Empty)
			};
		}

		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}

		public int Length => _rows.Length;

		public ActionSlots this[int index] => _rows[index];

		/// <summary>
		/// Ordinal first-match scan; for example, this["as_kitchen_stove"] returns row 1, whose
		/// useRotation is "FALSE", never row 6.
		/// </summary>
		public ActionSlots this[string id] {
			get {
				int rowsLen = _rows.Length;
				for (var i = 0; i < rowsLen; i++) {
					if (_rows[i].id == id)
						return _rows[i];
				}

				return null;
			}
		}

		/// <summary>
		/// Returns true for the shared id once it reaches position 1, so it cannot tell that a
		/// second row carries the same id.
		/// </summary>
		public bool ContainsKey(string key) {
			int rowsLen = _rows.Length;
			for (var i = 0; i < rowsLen; i++) {
				if (_rows[i].id == key) return true;
			}

			return false;
		}

		public ActionSlots[] ToArray() {
			return _rows;
		}

		/// <summary>
		/// Each of the nine rows has a 1 in 9 chance, so either as_kitchen_stove row can come back.
		/// </summary>
		public ActionSlots Random() {
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}

		/// <summary>
		/// Property names follow the ids, except slot 6, which is named as_kitchen_stove01 while
		/// its id repeats slot 1's; each property reads a fixed slot.
		/// </summary>
		public ActionSlots as_kitchen_island_south => _rows[0];
		public ActionSlots as_kitchen_stove => _rows[1];
		public ActionSlots as_kitchen_islandEb => _rows[2];
		public ActionSlots as_kitchen_Fridge => _rows[3];
		public ActionSlots as_kitchen_wineFridge_Inspector => _rows[4];
		public ActionSlots as_kitchen_wineFridge_Margaret => _rows[5];
		public ActionSlots as_kitchen_stove01 => _rows[6];
		public ActionSlots as_kitchen_cornerSE_SimoneFindsNote_Simone => _rows[7];
		public ActionSlots as_kitchen_cornerSE_SimoneFindsNote_cat => _rows[8];

		private class SheetEnumerator : IEnumerator {
			private SheetActionSlots t;
			int idx = -1;

			public SheetEnumerator(SheetActionSlots t) {
				this.t = t;
			}

			public bool MoveNext() {
				if (idx < t._rows.Length - 1) {
					idx++;
					return true;
				}

				return false;
			}

			public void Reset() {
				idx = -1;
			}

			public object Current => t._rows[idx];
		}
	}

	/// <summary>
	/// A row with only an id; these are the values that Configuration row 24 names as
	/// "TutorialSteps.Id".
	/// </summary>
	public class TutorialSteps {
		public string id;

		public TutorialSteps() {
		}

		public TutorialSteps(string id) {
			this.id = id;
		}
	}

	public class SheetTutorialSteps : IEnumerable {
		public DateTime updated = new DateTime(2019, 4, 17, 23, 3, 41);
		public readonly string[] labels = {"string Id"};

		private TutorialSteps[] _rows = new TutorialSteps[2];

		public void Init() {
			// questsButton and clansButton below read these two rows at positions 0 and 1.
			_rows = new TutorialSteps[] {new TutorialSteps("QuestsButton"), new TutorialSteps("ClansButton")};
		}

		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}

		public int Length => _rows.Length;

		public TutorialSteps this[int index] => _rows[index];

		public TutorialSteps this[string id] {
			get {
				int rowsLen = _rows.Length;
				for (var i = 0; i < rowsLen; i++) {
					if (_rows[i].id == id)
						return _rows[i];
				}

				return null;
			}
		}

		public bool ContainsKey(string key) {
			int rowsLen = _rows.Length;
			for (var i = 0; i < rowsLen; i++) {
				if (_rows[i].id == key) return true;
			}

			return false;
		}

		public TutorialSteps[] ToArray() {
			return _rows;
		}

		/// <summary>
		/// With two rows, Range(0, 2) yields 0 or 1.
		/// </summary>
		public TutorialSteps Random() {
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}

		public TutorialSteps questsButton => _rows[0];
		public TutorialSteps clansButton => _rows[1];

		private class SheetEnumerator : IEnumerator {
			private SheetTutorialSteps t;
			int idx = -1;

			public SheetEnumerator(SheetTutorialSteps t) {
				this.t = t;
			}

			public bool MoveNext() {
				if (idx < t._rows.Length - 1) {
					idx++;
					return true;
				}

				return false;
			}

			public void Reset() {
				idx = -1;
			}

			public object Current => t._rows[idx];
		}
	}

	/// <summary>
	/// A command row: id is the command name, and arg1 to arg10 hold the entry for each argument
	/// slot. An entry is a column reference such as "Characters.Id" or "#MapPositions.Id", a
	/// placeholder ANY_TEXT or ANY_NUMBER, or "-" or string.Empty.
	/// </summary>
	public class Configuration {
		public string id;
		public string arg1;
		public string arg2;
		public string arg3;
		public string arg4;
		public string arg5;
		public string arg6;
		public string arg7;
		public string arg8;
		public string arg9;
		public string arg10;

		public Configuration() {
		}

		/// <summary>
		/// Takes all eleven values by position, so one misplaced argument shifts every later
		/// column; labels lists the columns in the same order.
		/// </summary>
		public Configuration(string id,
			string arg1,
			string arg2,
			string arg3,
			string arg4,
			string arg5,
			string arg6,
			string arg7,
			string arg8,
			string arg9,
			string arg10) {
			this.id = id;
			this.arg1 = arg1;
			this.arg2 = arg2;
			this.arg3 = arg3;
			this.arg4 = arg4;
			this.arg5 = arg5;
			this.arg6 = arg6;
			this.arg7 = arg7;
			this.arg8 = arg8;
			this.arg9 = arg9;
			this.arg10 = arg10;
		}
	}

	public class SheetConfiguration : IEnumerable {
		public DateTime updated = new DateTime(2019, 4, 17, 23, 3, 41);

		/// <summary>
		/// Eleven headers that match the id and arg1 to arg10 fields in order.
		/// </summary>
		public readonly string[] labels = {
			"string Id", "string Arg1", "string Arg2", "string Arg3", "string Arg4", "string Arg5", "string Arg6",
			"string Arg7", "string Arg8", "string Arg9", "string Arg10"
		};

		/// <summary>
		/// Fifty-four null slots until Init runs, the same count as the rows written there.
		/// </summary>
		private Configuration[] _rows = new Configuration[54];

		public void Init() {
			_rows = new Configuration[] {
				/* 00 */ new Configuration("ShowCharacter", "Characters.Id", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 01 */ new Configuration("HideCharacter", "Characters.Id", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 02 */ new Configuration("CharacterSetAnimation", "Characters.Id", "Characters.AnimationId", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 03 */ new Configuration("CharacterSetPosition", "Characters.Id", "#MapPositions.Id", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 04 */ new Configuration("CharacterGoToPosition", "Characters.Id", "#MapPositions.Id", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 05 */ new Configuration("CharacterSetRotation", "Characters.Id", "#Characters.RotationId", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 06 */ new Configuration("CharacterStartBehaviour", "Characters.Id", "Characters.BehaviourId", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 07 */ new Configuration("WaitForCharacterReachedDestination", "Characters.Id", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 08 */ new Configuration("ShowDialog", "Dialogs.FaceId", "Dialogs.BehaviourId", "Dialogs.FaceId", "Dialogs.BehaviourId", "ANY_TEXT", "-", "-", "-", "-", "-"),
				/* 09 */ new Configuration("CameraSetPosition", "ANY_TEXT", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 10 */ new Configuration("CameraGoToPosition", "ANY_TEXT", "ANY_NUMBER", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 11 */ new Configuration("CameraSetZoom", "ANY_NUMBER", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 12 */ new Configuration("CameraGoToZoom", "ANY_NUMBER", "ANY_NUMBER", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 13 */ new Configuration("EnableCinematicMode", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 14 */ new Configuration("DisableCinematicMode", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 15 */ new Configuration("SetCinematicModeOn", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 16 */ new Configuration("WaitForTime", "ANY_NUMBER", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 17 */ new Configuration("WaitForQuestFinished", "Quests.Id", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 18 */ new Configuration("ShowMapObject", "MapObjects.ObjectId", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 19 */ new Configuration("HideMapObject", "MapObjects.ObjectId", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 20 */ new Configuration("PlayMapObjectAnimation", "MapObjects.ObjectId", "MapObjects.AnimationId", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 21 */ new Configuration("ShowEnterNameDialogAndWaitForIt", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 22 */ new Configuration("LightenMapArea", "MapAreas.Id", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 23 */ new Configuration("GoToIngame", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 24 */ new Configuration("ActivateTutorialStep", "TutorialSteps.Id", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 25 */ new Configuration("ActivateObjectSettingMenuAndWaitForIt", "MapObjects.ObjectId", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 26 */ new Configuration("ActivateObjectReplacingMenuAndWaitForIt", "MapObjects.ObjectId", "MapObjects.ObjectId", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 27 */ new Configuration("WaitForObjectShown", "MapObjects.ObjectId", "ANY_TEXT", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 28 */ new Configuration("StartAnalyticsTimer", "ANY_TEXT", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 29 */ new Configuration("StopAnalyticsTimer", "ANY_TEXT", "-", "-", "-", "-", "-", "-", "-", "-", "-"),
				/* 30 */ new Configuration("ShowSpeechBubbleAndWaitForIt", "Characters.Id", "ANY_NUMBER", "ANY_TEXT", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 31 */ new Configuration("TriggerTutorialStepHook", "ANY_NUMBER", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 32 */ new Configuration("CharacterGoToActionSlot", "Characters.Id", "ActionSlots.Id", "ActionSlots.UseRotation", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 33 */ new Configuration("PauseSubsequence", "ANY_TEXT", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 34 */ new Configuration("ResumeSubsequence", "ANY_TEXT", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 35 */ new Configuration("ForceFinishCurrentSequence", "-", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 36 */ new Configuration("ResetObjectSetting", "MapObjects.ObjectId", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 37 */ new Configuration("StartSequencesIfQuestsFinished", "ANY_TEXT", "ANY_TEXT", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 38 */ new Configuration("ShowConversationBackground", "ANY_TEXT", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 39 */ new Configuration("HideConversationBackground", "-", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 40 */ new Configuration("ShowEmotionBubbleAndWaitForIt", "Characters.Id", "ANY_NUMBER", "ANY_TEXT", "ANY_TEXT", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 41 */ new Configuration("CharacterSetInActionSlot", "Characters.Id", "ActionSlots.Id", "ActionSlots.UseRotation", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 42 */ new Configuration("WaitUntilChapterRewardCollected", "-", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 43 */ new Configuration("FadeMapScene", "-", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 44 */ new Configuration("UnfadeMapScene", "-", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 45 */ new Configuration("ShowOverlayMessage", "ANY_TEXT", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 46 */ new Configuration("HideOverlayMessage", "-", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 47 */ new Configuration("FinishChapter", "ANY_NUMBER", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 48 */ new Configuration("StartQuest", "Quests.Id", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 49 */ new Configuration("StartSequence", "ANY_TEXT", "-", "-", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 50 */ new Configuration("ShowDiscoveryAndWaitForIt", "MapObjects.DiscoveryIconId", "ANY_TEXT", "ANY_TEXT", "-", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 51 */ new Configuration("ReplaceMapObjectAndWaitForIt", "MapObjects.ObjectId", "ANY_TEXT", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 52 */ new Configuration("PlaceNewMapObjectAndWaitForIt", "ANY_TEXT", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
				/* 53 */ new Configuration("StartChapter", "ANY_NUMBER", "ANY_TEXT", "Characters.Id", "Characters.AnimationId", "-", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
			};
		}

		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}

		public int Length => _rows.Length;

		public Configuration this[int index] => _rows[index];

		/// <summary>
		/// For example, this["ActivateObjectReplacingMenuAndWaitForIt"] scans to index 26 and
		/// returns the row whose arg1 and arg2 both read "MapObjects.ObjectId", the two ids that
		/// the command of that name takes.
		/// </summary>
		public Configuration this[string id] {
			get {
				int rowsLen = _rows.Length;
				for (var i = 0; i < rowsLen; i++) {
					if (_rows[i].id == id)
						return _rows[i];
				}

				return null;
			}
		}

		/// <summary>
		/// An id absent from the table, such as a misspelled command name, returns false only after
		/// all 54 rows are compared.
		/// </summary>
		public bool ContainsKey(string key) {
			int rowsLen = _rows.Length;
			for (var i = 0; i < rowsLen; i++) {
				if (_rows[i].id == key) return true;
			}

			return false;
		}

		public Configuration[] ToArray() {
			return _rows;
		}

		public Configuration Random() {
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}

		/// <summary>
		/// Each property reads the slot given by that row's marker in Init; for example,
		/// startChapter reads 53, the last row.
		/// </summary>
		public Configuration showCharacter => _rows[0];
		public Configuration hideCharacter => _rows[1];
		public Configuration characterSetAnimation => _rows[2];
		public Configuration characterSetPosition => _rows[3];
		public Configuration characterGoToPosition => _rows[4];
		public Configuration characterSetRotation => _rows[5];
		public Configuration characterStartBehaviour => _rows[6];
		public Configuration waitForCharacterReachedDestination => _rows[7];
		public Configuration showDialog => _rows[8];
		public Configuration cameraSetPosition => _rows[9];
		public Configuration cameraGoToPosition => _rows[10];
		public Configuration cameraSetZoom => _rows[11];
		public Configuration cameraGoToZoom => _rows[12];
		public Configuration enableCinematicMode => _rows[13];
		public Configuration disableCinematicMode => _rows[14];
		public Configuration setCinematicModeOn => _rows[15];
		public Configuration waitForTime => _rows[16];
		public Configuration waitForQuestFinished => _rows[17];
		public Configuration showMapObject => _rows[18];
		public Configuration hideMapObject => _rows[19];
		public Configuration playMapObjectAnimation => _rows[20];
		public Configuration showEnterNameDialogAndWaitForIt => _rows[21];
		public Configuration lightenMapArea => _rows[22];
		public Configuration goToIngame => _rows[23];
		public Configuration activateTutorialStep => _rows[24];
		public Configuration activateObjectSettingMenuAndWaitForIt => _rows[25];
		public Configuration activateObjectReplacingMenuAndWaitForIt => _rows[26];
		public Configuration waitForObjectShown => _rows[27];
		public Configuration startAnalyticsTimer => _rows[28];
		public Configuration stopAnalyticsTimer => _rows[29];
		public Configuration showSpeechBubbleAndWaitForIt => _rows[30];
		public Configuration triggerTutorialStepHook => _rows[31];
		public Configuration characterGoToActionSlot => _rows[32];
		public Configuration pauseSubsequence => _rows[33];
		public Configuration resumeSubsequence => _rows[34];
		public Configuration forceFinishCurrentSequence => _rows[35];
		public Configuration resetObjectSetting => _rows[36];
		public Configuration startSequencesIfQuestsFinished => _rows[37];
		public Configuration showConversationBackground => _rows[38];
		public Configuration hideConversationBackground => _rows[39];
		public Configuration showEmotionBubbleAndWaitForIt => _rows[40];
		public Configuration characterSetInActionSlot => _rows[41];
		public Configuration waitUntilChapterRewardCollected => _rows[42];
		public Configuration fadeMapScene => _rows[43];
		public Configuration unfadeMapScene => _rows[44];
		public Configuration showOverlayMessage => _rows[45];
		public Configuration hideOverlayMessage => _rows[46];
		public Configuration finishChapter => _rows[47];
		public Configuration startQuest => _rows[48];
		public Configuration startSequence => _rows[49];
		public Configuration showDiscoveryAndWaitForIt => _rows[50];
		public Configuration replaceMapObjectAndWaitForIt => _rows[51];
		public Configuration placeNewMapObjectAndWaitForIt => _rows[52];
		public Configuration startChapter => _rows[53];

		private class SheetEnumerator : IEnumerator {
			private SheetConfiguration t;
			int idx = -1;

			public SheetEnumerator(SheetConfiguration t) {
				this.t = t;
			}

			/// <summary>
			/// For this sheet MoveNext returns true 54 times, then false.
			/// </summary>
			public bool MoveNext() {
				if (idx < t._rows.Length - 1) {
					idx++;
					return true;
				}

				return false;
			}

			public void Reset() {
				idx = -1;
			}

			public object Current => t._rows[idx];
		}
	}
}
