/*
 * Defines the quest table, which Init fills with thirty-one rows across three chapters. Callers
 * reach the rows by index, by quest id, at random, through one property per row, or with a
 * non-generic enumerator. Most rows name the preceding row's quest id in their unlock list, so the
 * rows read as a chain from chapter01 through chapter03. Every accessor reads _rows directly, so
 * Init has to run first; before that the array holds only nulls.
 */
using System;
using UnityEngine;
using System.Collections;

#pragma warning disable

namespace MetaSheetDataTypes {

	public class SheetQuests : IEnumerable
	{
		public DateTime updated = new DateTime( 2018,11,30,0,12,6 );
		/// <summary>
		/// Column descriptors written as type-and-name strings; nothing in this class reads them.
		/// </summary>
		public readonly string[] labels = new string[] { "string QuestId", "string[] UnlockQuestId", "string QuestType", "string Title", "int StarCost", "int NumberOfSteps", "int SecondsToComplete", "int CoinsToComplete", "string Description", "string ChapterId" };

		/// <summary>
		/// Thirty-one null slots until Init replaces the whole array with a new one.
		/// </summary>
		Quests[] _rows= new Quests[31];

		public SheetQuests() {}

		public void Init()
		{
			// Each row's second argument is its unlock list, and the first row's list is empty.
			// Some titles, such as the DayEndQuest ones, contain a \n escape, so they span two
			// lines when shown.
			_rows = new Quests[] {
				new Quests( "ch_01_q_01", new string[] {  }, "NormalQuest", "Clear the Smoke", 1, 0, 0, 0, "Get rid of smoke", "chapter01", string.Empty ),
				new Quests( "ch_01_q_02", new string[] { "ch_01_q_01" }, "NormalQuest", "Replace Shelves", 1, 0, 0, 0, "Replace broken shelves", "chapter01", string.Empty ),
				new Quests( "ch_01_q_03", new string[] { "ch_01_q_02" }, "NormalQuest", "Clean the Floor", 2, 0, 0, 0, "Crean the floor", "chapter01", string.Empty ),
				new Quests( "ch_01_q_04", new string[] { "ch_01_q_03" }, "NormalQuest", "Hang Wallpaper", 2, 0, 0, 0, "Hang the wallpaper", "chapter01", string.Empty ),
				new Quests( "ch_01_q_05", new string[] { "ch_01_q_04" }, "NormalQuest", "Give Pierre an Espresso", 2, 0, 0, 0, "Arrange flowers", "chapter01", string.Empty ),
				new Quests( "ch_01_q_06", new string[] { "ch_01_q_05" }, "DayEndQuest", "Start \nchapter 2", 2, 0, 0, 0, "Start new chapter", "chapter01", string.Empty ),
				new Quests( "ch_02_q_01", new string[] { "ch_01_q_06" }, "NormalQuest", "Replace the Oven", 2, 0, 0, 0, "Clean the kitchen floor", "chapter02", string.Empty ),
				new Quests( "ch_02_q_02", new string[] { "ch_02_q_01" }, "NormalQuest", "Clean the Countertop", 2, 0, 0, 0, "Clean the countertop", "chapter02", string.Empty ),
				new Quests( "ch_02_q_03", new string[] { "ch_02_q_02" }, "NormalQuest", "Replace the Refrigerator", 3, 0, 0, 0, "Replace the Refrigerator", "chapter02", string.Empty ),
				new Quests( "ch_02_q_04", new string[] { "ch_02_q_03" }, "NormalQuest", "Add a Grill Station", 2, 0, 0, 0, "Add a Grill Station", "chapter02", string.Empty ),
				new Quests( "ch_02_q_05", new string[] { "ch_02_q_04" }, "NormalQuest", "Add a Cooking Range Hood", 3, 0, 0, 0, "Add a Cooking Range Hood", "chapter02", string.Empty ),
				new Quests( "ch_02_q_06", new string[] { "ch_02_q_05" }, "NormalQuest", "Add a Fryer Station", 3, 0, 0, 0, "Add a Fryer Station", "chapter02", string.Empty ),
				new Quests( "ch_02_q_07", new string[] { "ch_02_q_06" }, "NormalQuest", "Replace Freezer", 2, 0, 0, 0, "Replace Freezer", "chapter02", string.Empty ),
				new Quests( "ch_02_q_08", new string[] { "ch_02_q_07" }, "NormalQuest", "Fix the Sink", 2, 0, 0, 0, "Place laps over the countertop", "chapter02", string.Empty ),
				new Quests( "ch_02_q_09", new string[] { "ch_02_q_08" }, "NormalQuest", "Install New Prep station", 2, 0, 0, 0, "Install New Prep station", "chapter02", string.Empty ),
				new Quests( "ch_02_q_10", new string[] { "ch_02_q_09" }, "NormalQuest", "Get new Knife Block", 1, 0, 0, 0, "Hang the knifes", "chapter02", string.Empty ),
				new Quests( "ch_02_q_11", new string[] { "ch_02_q_10" }, "NormalQuest", "Post the Day's Menu", 2, 0, 0, 0, "Print the Day's Menu", "chapter02", string.Empty ),
				new Quests( "ch_02_q_12", new string[] { "ch_02_q_11" }, "DayEndQuest", "Start \nchapter 3", 5, 0, 0, 0, "Start a new day", "chapter02", string.Empty ),
				new Quests( "ch_03_q_01", new string[] { "ch_02_q_12" }, "NormalQuest", "Make Scones", 3, 0, 0, 0, "Make scones", "chapter03", string.Empty ),
				new Quests( "ch_03_q_02", new string[] { "ch_03_q_01" }, "NormalQuest", "Make Tea", 3, 0, 0, 0, "Make Tea", "chapter03", string.Empty ),
				new Quests( "ch_03_q_03", new string[] { "ch_03_q_02" }, "NormalQuest", "Bring Margaret tea service", 3, 0, 0, 0, "Make Tea", "chapter03", string.Empty ),
				new Quests( "ch_03_q_04", new string[] { "ch_03_q_03" }, "NormalQuest", "Open Curtains", 3, 0, 0, 0, string.Empty, "chapter03", string.Empty ),
				new Quests( "ch_03_q_05", new string[] { "ch_03_q_04" }, "NormalQuest", "Paint the dining room", 3, 0, 0, 0, string.Empty, "chapter03", string.Empty ),
				new Quests( "ch_03_q_06", new string[] { "ch_03_q_05" }, "NormalQuest", "Replace Tables", 4, 0, 0, 0, string.Empty, "chapter03", string.Empty ),
				new Quests( "ch_03_q_07", new string[] { "ch_03_q_06" }, "NormalQuest", "Replace Chairs", 4, 0, 0, 0, string.Empty, "chapter03", string.Empty ),
				new Quests( "ch_03_q_08", new string[] { "ch_03_q_07" }, "NormalQuest", "Replace the Floor", 3, 0, 0, 0, string.Empty, "chapter03", string.Empty ),
				new Quests( "ch_03_q_09", new string[] { "ch_03_q_08" }, "NormalQuest", "Replace the Rug ", 3, 0, 0, 0, string.Empty, "chapter03", string.Empty ),
				new Quests( "ch_03_q_10", new string[] { "ch_03_q_09" }, "NormalQuest", "Add another Rug ", 3, 0, 0, 0, string.Empty, "chapter03", string.Empty ),
				new Quests( "ch_03_q_11", new string[] { "ch_03_q_10" }, "NormalQuest", "Chat with Damon", 4, 0, 0, 0, string.Empty, "chapter03", string.Empty ),
				new Quests( "ch_03_q_12", new string[] { "ch_03_q_11_out_of_build" }, "NormalQuest", "Look through Scrapbook", 3, 0, 0, 0, string.Empty, "chapter03", string.Empty ),
				new Quests( "ch_03_q_13", new string[] { "ch_03_q_12" }, "NormalQuest", "Look for Clues", 4, 0, 0, 0, string.Empty, "chapter03", string.Empty )
			};
		}

		public IEnumerator GetEnumerator() { return new SheetEnumerator( this ); }
		public int Length { get { return _rows.Length; } }
		/// <summary>
		/// Throws IndexOutOfRangeException outside 0 to 30; before Init it returns null for valid
		/// indexes.
		/// </summary>
		public Quests this[int index] { get { return _rows[index]; } }
		/// <summary>
		/// Returns the first row whose questId matches, or null if none does; for example,
		/// "ch_02_q_01" is found at index 6 after seven comparisons.
		/// </summary>
		public Quests this[string id] 
		{
			get {
				for (int a = 0; a < _rows.Length; a++)
				{
					// String == compares contents ordinally and case-sensitively, so "CH_01_Q_01"
					// would not match. Before Init the row is null and this line throws
					// NullReferenceException.
					if ( _rows[a].questId == id ) { return _rows[a]; }
				}
				return null;
			}
		}

		/// <summary>
		/// Runs the same scan as the string indexer but reports only presence, which tells a
		/// missing id apart from a found row.
		/// </summary>
		public bool ContainsKey( string key ) {
			for (int a = 0; a < _rows.Length; a++)
			{
				if ( _rows[a].questId == key ) { return true; }
			}
			return false;
		}

		/// <summary>
		/// Hands out the backing array itself, so writing into the returned array changes what
		/// every accessor of this sheet returns.
		/// </summary>
		public Quests[] ToArray() { return _rows; }
		/// <summary>
		/// Integer Range excludes its upper bound, giving an index from 0 to 30.
		/// </summary>
		public Quests Random() { return _rows[ UnityEngine.Random.Range( 0, _rows.Length ) ]; }
			
		/// <summary>
		/// unkown returns _rows[0], the ch_01_q_01 row.
		/// </summary>
		public Quests unkown { get { return _rows[0]; } }
		/// <summary>
		/// Each named property returns a fixed index that matches its row's position in Init;
		/// inserting or reordering rows there shifts them all.
		/// </summary>
		public Quests ch_01_q_02 { get { return _rows[1]; } }
		public Quests ch_01_q_03 { get { return _rows[2]; } }
		public Quests ch_01_q_04 { get { return _rows[3]; } }
		public Quests ch_01_q_05 { get { return _rows[4]; } }
		public Quests ch_01_q_06 { get { return _rows[5]; } }
		public Quests ch_02_q_01 { get { return _rows[6]; } }
		public Quests ch_02_q_02 { get { return _rows[7]; } }
		public Quests ch_02_q_03 { get { return _rows[8]; } }
		public Quests ch_02_q_04 { get { return _rows[9]; } }
		public Quests ch_02_q_05 { get { return _rows[10]; } }
		public Quests ch_02_q_06 { get { return _rows[11]; } }
		public Quests ch_02_q_07 { get { return _rows[12]; } }
		public Quests ch_02_q_08 { get { return _rows[13]; } }
		public Quests ch_02_q_09 { get { return _rows[14]; } }
		public Quests ch_02_q_10 { get { return _rows[15]; } }
		public Quests ch_02_q_11 { get { return _rows[16]; } }
		public Quests ch_02_q_12 { get { return _rows[17]; } }
		/// <summary>
		/// Chapter03 rows begin here at index 18 and run to index 30.
		/// </summary>
		public Quests ch_03_q_01 { get { return _rows[18]; } }
		public Quests ch_03_q_02 { get { return _rows[19]; } }
		public Quests ch_03_q_03 { get { return _rows[20]; } }
		public Quests ch_03_q_04 { get { return _rows[21]; } }
		public Quests ch_03_q_05 { get { return _rows[22]; } }
		public Quests ch_03_q_06 { get { return _rows[23]; } }
		public Quests ch_03_q_07 { get { return _rows[24]; } }
		public Quests ch_03_q_08 { get { return _rows[25]; } }
		public Quests ch_03_q_09 { get { return _rows[26]; } }
		public Quests ch_03_q_10 { get { return _rows[27]; } }
		public Quests ch_03_q_11 { get { return _rows[28]; } }
		public Quests ch_03_q_12 { get { return _rows[29]; } }
		public Quests ch_03_q_13 { get { return _rows[30]; } }
		
		private class SheetEnumerator : IEnumerator
		{
			SheetQuests t;
			/// <summary>
			/// idx starts one before the first row, so Current is valid only after MoveNext has
			/// returned true.
			/// </summary>
			int idx = -1;
			public SheetEnumerator( SheetQuests t ) { this.t = t; }
			public bool MoveNext() {
				// For 31 rows this returns true until idx reaches 30, then returns false on every
				// later call without moving idx.
				if ( idx < t._rows.Length-1 ) { idx++; return true; }
				return false;
			}
			/// <summary>
			/// Puts idx back before the first row so the same enumerator can walk the rows again.
			/// </summary>
			public void Reset()   { idx = -1; }
			/// <summary>
			/// Reads t._rows on each access, so it follows the array Init last installed; at idx -1
			/// it throws IndexOutOfRangeException.
			/// </summary>
			public object Current { get { return t._rows[idx]; } }
		}
	}
}
