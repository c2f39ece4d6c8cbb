/*
 * Holds a hard-coded table of 99 quest rows and serves them by position, by id, by named property,
 * at random and through enumeration. The constructor leaves a placeholder array of 99 empty slots,
 * and Init must run before the rows hold data, because every accessor reads the shared _rows field
 * directly. The rows span chapters 1 to 9 and link through lists of prerequisite ids, forming a
 * graph that grows from the one row without prerequisites. The named properties map each id to a
 * fixed array position, so they depend on the order in which Init writes the rows. Lookups by id
 * are linear scans using ordinal string comparison.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MetaSheetsQuestsDataTypes
{
	/// <summary>
	/// Implements only the non-generic IEnumerable, so foreach yields object values. A loop
	/// variable typed as Quests makes the compiler cast each element.
	/// </summary>
	public class SheetQuests : IEnumerable
	{
		/// <summary>
		/// Set once when the instance is built; Init does not touch it, so it stays the same
		/// however often the rows are refilled.
		/// </summary>
		public DateTime updated = new DateTime(2019, 4, 17, 23, 3, 41);
		
		// Constants
		public readonly string[] labels = new string[] { "string Id","string[] RequirementsIds","string SequenceId","int Cost","int StepNumber","int StepsTotal","int SecondsToFinish","int ChapterNumber","string IconId" };
		
		// Data
		private Quests[] _rows = new Quests[99];

		// Constructor
		public SheetQuests() { }

		// Fills the rows
		public void Init()
		{
		// Replaces the placeholder array with a new one built from literals, so each call creates
		// fresh Quests objects and callers holding earlier references keep the old rows. Each row
		// passes nine values in the order of labels: id, prerequisite ids, sequence id, cost (1 to
		// 3 here), three step and time fields that are zero in every row, chapter number and icon
		// id. Every prerequisite names a row listed above it, and only the first row has none.
		// Example: ch_01_q_07 lists ch_01_q_04, ch_01_q_05 and ch_01_q_06, and each of these
		// traces back to ch_01_q_02.
		_rows = new Quests[]
		{
					new Quests("ch_01_q_01", new string[] {}, "Ch1_RichardLeaves", 1, 0, 0, 0, 1, "Quest_WineFridge"),
   		 			
					new Quests("ch_01_q_02", new string[] {"ch_01_q_01"}, "Ch1_ReplaceIslandCab", 1, 0, 0, 0, 1, "Quest_KitchenIsland"),
   		 			
					new Quests("ch_01_q_03", new string[] {"ch_01_q_02"}, "Ch1_ReplaceLowerCabinets", 1, 0, 0, 0, 1, "Quest_LowerCabinets_Kitchen"),
   		 			
					new Quests("ch_01_q_04", new string[] {"ch_01_q_02"}, "Ch1_ReplaceUpperCabinets", 1, 0, 0, 0, 1, "Quest_UpperCabinets_Kitchen"),
   		 			
					new Quests("ch_01_q_05", new string[] {"ch_01_q_02"}, "Ch1_ReplaceSideCabinets", 1, 0, 0, 0, 1, "Quest_AccessoryCounter"),
   		 			
					new Quests("ch_01_q_06", new string[] {"ch_01_q_03"}, "Ch1_ReplaceLowerCounter", 1, 0, 0, 0, 1, "Quest_KitchenCounter"),
   		 			
					new Quests("ch_01_q_07", new string[] {"ch_01_q_04","ch_01_q_05","ch_01_q_06"}, "Ch1_ReplaceOrderUp", 1, 0, 0, 0, 1, "Quest_OrderUp"),
   		 			
					new Quests("ch_02_q_01", new string[] {"ch_01_q_07"}, "Ch2_ClearSmoke", 1, 0, 0, 0, 2, "Quest_ClearSmoke"),
   		 			
					new Quests("ch_02_q_02", new string[] {"ch_02_q_01"}, "Ch2_ReplaceOven", 1, 0, 0, 0, 2, "Quest_OldOven"),
   		 			
					new Quests("ch_02_q_03", new string[] {"ch_02_q_02"}, "Ch2_MakeRoast", 1, 0, 0, 0, 2, "Quest_MakeRoast"),
   		 			
					new Quests("ch_02_q_04", new string[] {"ch_02_q_03"}, "Ch2_CookRoast", 2, 0, 0, 0, 2, "Quest_CookRoast"),
   		 			
					new Quests("ch_02_q_05", new string[] {"ch_02_q_04"}, "Ch2_MixIngredients", 1, 0, 0, 0, 2, "Quest_MixingBowl"),
   		 			
					new Quests("ch_02_q_06", new string[] {"ch_02_q_05"}, "Ch2_SecretIngredient", 1, 0, 0, 0, 2, "Quest_SecretIngredient"),
   		 			
					new Quests("ch_02_q_07", new string[] {"ch_02_q_06"}, "Ch2_TasteSouffle", 2, 0, 0, 0, 2, "Quest_Souffle"),
   		 			
					new Quests("ch_02_q_08", new string[] {"ch_02_q_07"}, "Ch2_BoxUpOrder", 1, 0, 0, 0, 2, "Quest_Box"),
   		 			
					new Quests("ch_03_q_01", new string[] {"ch_02_q_08"}, "Ch3_Intro", 1, 0, 0, 0, 3, "Quest_FridgeQuestions"),
   		 			
					new Quests("ch_03_q_02", new string[] {"ch_03_q_01"}, "Ch3_CheckFridge", 1, 0, 0, 0, 3, "Quest_OldFridge"),
   		 			
					new Quests("ch_03_q_03", new string[] {"ch_03_q_02"}, "Ch3_TakeOutCat", 1, 0, 0, 0, 3, "Quest_HoldCat"),
   		 			
					new Quests("ch_03_q_04", new string[] {"ch_03_q_03"}, "Ch3_RemoveFridge", 2, 0, 0, 0, 3, "Quest_OldFridge"),
   		 			
					new Quests("ch_03_q_05", new string[] {"ch_03_q_04"}, "Ch3_CallContractor", 1, 0, 0, 0, 3, "Quest_Call"),
   		 			
					new Quests("ch_03_q_06", new string[] {"ch_03_q_04"}, "Ch3_InspectWall", 1, 0, 0, 0, 3, "Quest_OldWall"),
   		 			
					new Quests("ch_03_q_07", new string[] {"ch_03_q_05","ch_03_q_06"}, "Ch3_OrderIngredients", 1, 0, 0, 0, 3, "Quest_Groceries"),
   		 			
					new Quests("ch_03_q_08", new string[] {"ch_03_q_07"}, "Ch3_RepairWall", 2, 0, 0, 0, 3, "Quest_OldWall"),
   		 			
					new Quests("ch_03_q_09", new string[] {"ch_03_q_08"}, "Ch3_RefinishWall", 2, 0, 0, 0, 3, "Quest_FixedWall"),
   		 			
					new Quests("ch_03_q_10", new string[] {"ch_03_q_08"}, "Ch3_RefinishFloor", 2, 0, 0, 0, 3, "Quest_OldFloor"),
   		 			
					new Quests("ch_03_q_11", new string[] {"ch_03_q_09","ch_03_q_10"}, "Ch3_PlaceNewFridge", 2, 0, 0, 0, 3, "Quest_OldFridge"),
   		 			
					new Quests("ch_03_q_12", new string[] {"ch_03_q_11"}, "Ch3_BakeCupcakes", 2, 0, 0, 0, 3, "Quest_MixingBowl"),
   		 			
					new Quests("ch_03_q_13", new string[] {"ch_03_q_12"}, "Ch3_IceCupcakes", 1, 0, 0, 0, 3, "Quest_Cupcakes"),
   		 			
					new Quests("ch_04_q_01", new string[] {"ch_03_q_13"}, "Ch4_Intro", 1, 0, 0, 0, 4, "Quest_Card"),
   		 			
					new Quests("ch_04_q_02", new string[] {"ch_04_q_01"}, "Ch4_FeedCat", 1, 0, 0, 0, 4, "Quest_Feed-the-cat"),
   		 			
					new Quests("ch_04_q_03", new string[] {"ch_04_q_02"}, "Ch4_Salmon", 2, 0, 0, 0, 4, "Quest_Herb-crusted-Salmon"),
   		 			
					new Quests("ch_04_q_04", new string[] {"ch_04_q_03"}, "Ch4_Kai", 1, 0, 0, 0, 4, "Quest_Box"),
   		 			
					new Quests("ch_04_q_05", new string[] {"ch_04_q_04"}, "Ch4_Secret", 1, 0, 0, 0, 4, "Quest_KaiBubble"),
   		 			
					new Quests("ch_04_q_06", new string[] {"ch_04_q_05"}, "Ch4_Coffee", 1, 0, 0, 0, 4, "Quest_Coffee"),
   		 			
					new Quests("ch_04_q_07", new string[] {"ch_04_q_06"}, "Ch4_Results", 2, 0, 0, 0, 4, "Quest_PASSED"),
   		 			
					new Quests("ch_04_q_08", new string[] {"ch_04_q_07"}, "Ch4_MeetBruce", 1, 0, 0, 0, 4, "Quest_BruceBubble"),
   		 			
					new Quests("ch_04_q_09", new string[] {"ch_04_q_08"}, "Ch4_Walls", 3, 0, 0, 0, 4, "Quest_Wall_80s_Dining"),
   		 			
					new Quests("ch_04_q_10", new string[] {"ch_04_q_08"}, "Ch4_Floor", 3, 0, 0, 0, 4, "Quest_Floor_80s_Dining"),
   		 			
					new Quests("ch_04_q_11", new string[] {"ch_04_q_08"}, "Ch4_Lights", 2, 0, 0, 0, 4, "Quest_WallLight_80s_Dining"),
   		 			
					new Quests("ch_04_q_12", new string[] {"ch_04_q_09","ch_04_q_10","ch_04_q_11"}, "Ch4_Steak", 2, 0, 0, 0, 4, "Quest_Steak-and-Pan"),
   		 			
					new Quests("ch_04_q_13", new string[] {"ch_04_q_12"}, "Ch4_Dinner", 2, 0, 0, 0, 4, "Quest_Asparagus_Sheet"),
   		 			
					new Quests("ch_04_q_14", new string[] {"ch_04_q_13"}, "Ch4_Plate", 1, 0, 0, 0, 4, "Quest_Asparagus-Steak-plated"),
   		 			
					new Quests("ch_05_q_01", new string[] {"ch_04_q_14"}, "Ch5_SaveChair", 1, 0, 0, 0, 5, "Quest_Kai_Chair"),
   		 			
					new Quests("ch_05_q_02", new string[] {"ch_05_q_01"}, "Ch5_UpgradeTables", 3, 0, 0, 0, 5, "Quest_Table_80s_Dining"),
   		 			
					new Quests("ch_05_q_03", new string[] {"ch_05_q_01"}, "Ch5_UpgradeChairs", 2, 0, 0, 0, 5, "Quest_Chair_80s_Dining"),
   		 			
					new Quests("ch_05_q_04", new string[] {"ch_05_q_02","ch_05_q_03"}, "Ch5_UpgradeCenterFloor", 3, 0, 0, 0, 5, "Quest_CenterFloor_80s_Dining-"),
   		 			
					new Quests("ch_05_q_05", new string[] {"ch_05_q_04"}, "Ch5_InvestigateStrongbox", 1, 0, 0, 0, 5, "Quest_strongbox"),
   		 			
					new Quests("ch_05_q_06", new string[] {"ch_05_q_05"}, "Ch5_SendMargaret", 1, 0, 0, 0, 5, "Quest_MargaretBubble"),
   		 			
					new Quests("ch_05_q_07", new string[] {"ch_05_q_06"}, "Ch5_Caffeinate", 1, 0, 0, 0, 5, "Quest_Coffee"),
   		 			
					new Quests("ch_05_q_08", new string[] {"ch_05_q_07"}, "Ch5_UpgradePlants", 2, 0, 0, 0, 5, "Quest_FloorDecorations_80s_Dining"),
   		 			
					new Quests("ch_05_q_09", new string[] {"ch_05_q_08"}, "Ch5_HostStand", 2, 0, 0, 0, 5, "Quest_Podium_80s_Dining"),
   		 			
					new Quests("ch_05_q_10", new string[] {"ch_05_q_09"}, "Ch5_ServeMeal", 1, 0, 0, 0, 5, "Quest_Asparagus-Steak-plated"),
   		 			
					new Quests("ch_06_q_01", new string[] {"ch_05_q_10"}, "Ch6_Treasure", 2, 0, 0, 0, 6, "Quest_strongbox"),
   		 			
					new Quests("ch_06_q_02", new string[] {"ch_06_q_01"}, "Ch6_OldVines", 1, 0, 0, 0, 6, "Quest_Display-the-wine"),
   		 			
					new Quests("ch_06_q_03", new string[] {"ch_06_q_02"}, "Ch6_Culture", 2, 0, 0, 0, 6, "Quest_Strongbox_Menu"),
   		 			
					new Quests("ch_06_q_04", new string[] {"ch_06_q_03"}, "Ch6_Argument", 1, 0, 0, 0, 6, "Quest_KaiBubble"),
   		 			
					new Quests("ch_06_q_05", new string[] {"ch_06_q_04"}, "Ch6_AppetizerIngredient", 1, 0, 0, 0, 6, "Quest_SecretIngredient"),
   		 			
					new Quests("ch_06_q_06", new string[] {"ch_06_q_05"}, "Ch6_MakeAppetizer", 2, 0, 0, 0, 6, "Quest_Oysters"),
   		 			
					new Quests("ch_06_q_07", new string[] {"ch_06_q_06"}, "Ch6_SideDishIngredient", 1, 0, 0, 0, 6, "Quest_SecretIngredient"),
   		 			
					new Quests("ch_06_q_08", new string[] {"ch_06_q_07"}, "Ch6_MakeSideDish", 2, 0, 0, 0, 6, "Quest_Succotash"),
   		 			
					new Quests("ch_06_q_09", new string[] {"ch_06_q_08"}, "Ch6_EntreeIngredient", 1, 0, 0, 0, 6, "Quest_SecretIngredient"),
   		 			
					new Quests("ch_06_q_10", new string[] {"ch_06_q_09"}, "Ch6_MakeEntree", 2, 0, 0, 0, 6, "Quest_Duck"),
   		 			
					new Quests("ch_06_q_11", new string[] {"ch_06_q_10"}, "Ch6_SendKaiArt", 1, 0, 0, 0, 6, "Quest_FramedArtWork_icon"),
   		 			
					new Quests("ch_06_q_12", new string[] {"ch_06_q_11"}, "Ch6_SetTables", 2, 0, 0, 0, 6, "Quest_SetTables_Dining"),
   		 			
					new Quests("ch_06_q_13", new string[] {"ch_06_q_12"}, "Ch6_GoodArt", 2, 0, 0, 0, 6, "Quest_FramedArtWork_icon"),
   		 			
					new Quests("ch_06_q_14", new string[] {"ch_06_q_13"}, "Ch6_AdmireFishTank", 3, 0, 0, 0, 6, "Quest_Dining_Aquarium"),
   		 			
					new Quests("ch_06_q_15", new string[] {"ch_06_q_14"}, "Ch6_ServeFood", 2, 0, 0, 0, 6, "Quest_Duck"),
   		 			
					new Quests("ch_07_q_01", new string[] {"ch_06_q_15"}, "Ch7_AnswerPhone", 1, 0, 0, 0, 7, "Quest_Call"),
   		 			
					new Quests("ch_07_q_02", new string[] {"ch_07_q_01"}, "Ch7_HelpWes", 3, 0, 0, 0, 7, "Quest_WesBubble"),
   		 			
					new Quests("ch_07_q_03", new string[] {"ch_07_q_02"}, "Ch7_InstallCountertop", 2, 0, 0, 0, 7, "BarCounter_80s_Lounge"),
   		 			
					new Quests("ch_07_q_04", new string[] {"ch_07_q_03"}, "Ch7_BuildBarShelves", 3, 0, 0, 0, 7, "BarShelves_80s_Lounge"),
   		 			
					new Quests("ch_07_q_05", new string[] {"ch_07_q_04"}, "Ch7_BarStools", 2, 0, 0, 0, 7, "BarStool_80s_Lounge"),
   		 			
					new Quests("ch_07_q_06", new string[] {"ch_07_q_01"}, "Ch7_HelpSimone", 2, 0, 0, 0, 7, "Quest_SimoneBubble"),
   		 			
					new Quests("ch_07_q_07", new string[] {"ch_07_q_06"}, "Ch7_BakeFocaccia", 2, 0, 0, 0, 7, "Quest_Olive-Bread"),
   		 			
					new Quests("ch_07_q_08", new string[] {"ch_07_q_07"}, "Ch7_ChopSalad", 1, 0, 0, 0, 7, "Quest_chop-salad"),
   		 			
					new Quests("ch_07_q_09", new string[] {"ch_07_q_08"}, "Ch7_GarnishSalad", 1, 0, 0, 0, 7, "Quest_Add-garnish"),
   		 			
					new Quests("ch_07_q_10", new string[] {"ch_07_q_09"}, "Ch7_MakeRavioli", 2, 0, 0, 0, 7, "Quest_Make-Ravioli"),
   		 			
					new Quests("ch_07_q_11", new string[] {"ch_07_q_04","ch_07_q_10"}, "Ch7_BoxUpOrder", 2, 0, 0, 0, 7, "Quest_Box"),
   		 			
					new Quests("ch_07_q_12", new string[] {"ch_07_q_11"}, "Ch7_DeliverOrder", 1, 0, 0, 0, 7, "Quest_KaiBubble"),
   		 			
					new Quests("ch_08_q_01", new string[] {"ch_07_q_12"}, "Ch8_MixDrink", 2, 0, 0, 0, 8, "Quest_Shaker"),
   		 			
					new Quests("ch_08_q_02", new string[] {"ch_08_q_01"}, "Ch8_Carpet", 2, 0, 0, 0, 8, "Floor_80s_Lounge"),
   		 			
					new Quests("ch_08_q_03", new string[] {"ch_08_q_02"}, "Ch8_Walls", 3, 0, 0, 0, 8, "Wall_80s_Lounge"),
   		 			
					new Quests("ch_08_q_04", new string[] {"ch_08_q_03"}, "Ch8_Plants", 2, 0, 0, 0, 8, "Plants_80s_Lounge"),
   		 			
					new Quests("ch_08_q_05", new string[] {"ch_08_q_04"}, "Ch8_GetNote", 1, 0, 0, 0, 8, "Quest_CatBubble"),
   		 			
					new Quests("ch_08_q_06", new string[] {"ch_08_q_05"}, "Ch8_Deliver", 1, 0, 0, 0, 8, "Quest_SimoneBubble"),
   		 			
					new Quests("ch_08_q_07", new string[] {"ch_08_q_06"}, "Ch8_Ingredient", 1, 0, 0, 0, 8, "Quest_SecretIngredient"),
   		 			
					new Quests("ch_08_q_08", new string[] {"ch_08_q_07"}, "Ch8_Souffles", 2, 0, 0, 0, 8, "Quest_Souffle"),
   		 			
					new Quests("ch_08_q_09", new string[] {"ch_08_q_08"}, "Ch8_HelpWes", 2, 0, 0, 0, 8, "Quest_WesBubble"),
   		 			
					new Quests("ch_08_q_10", new string[] {"ch_08_q_08"}, "Ch8_FinishSouffles", 1, 0, 0, 0, 8, "Quest_Souffle"),
   		 			
					new Quests("ch_09_q_01", new string[] {"ch_08_q_10"}, "Ch9_MakeCookies", 2, 0, 0, 0, 9, "Quest_baked-cookies-on-pan"),
   		 			
					new Quests("ch_09_q_02", new string[] {"ch_09_q_01"}, "Ch9_BoxCookies", 2, 0, 0, 0, 9, "Quest_Boxes"),
   		 			
					new Quests("ch_09_q_03", new string[] {"ch_09_q_02"}, "Ch9_UpgradeTables", 3, 0, 0, 0, 9, "Table_80s_Lounge"),
   		 			
					new Quests("ch_09_q_04", new string[] {"ch_09_q_02"}, "Ch9_UpgradeChairs", 2, 0, 0, 0, 9, "Chairs_80s_Lounge"),
   		 			
					new Quests("ch_09_q_05", new string[] {"ch_09_q_03","ch_09_q_04"}, "Ch9_PlaceBouquet", 2, 0, 0, 0, 9, "Quest_Choose-Bouquet"),
   		 			
					new Quests("ch_09_q_06", new string[] {"ch_09_q_05"}, "Ch9_UpgradeMusic", 2, 0, 0, 0, 9, "StagePiano_80s_Lounge"),
   		 			
					new Quests("ch_09_q_07", new string[] {"ch_09_q_06"}, "Ch9_HaveKaiPlay", 3, 0, 0, 0, 9, "Quest_KaiBubble"),
   		 			
					new Quests("ch_09_q_08", new string[] {"ch_09_q_07"}, "Ch9_RefinishStaircase", 3, 0, 0, 0, 9, "Quest_ReplaceStairs_Lobby_80s"),
   		 			
					new Quests("ch_09_q_09", new string[] {"ch_09_q_08"}, "Ch9_InstallBanister", 3, 0, 0, 0, 9, "Quest_ReplaceStairsBanister_80s_Lobby"),
   		 			
					new Quests("ch_09_q_10", new string[] {"ch_09_q_09"}, "Ch9_ChoosePillars", 3, 0, 0, 0, 9, "Quest_ReplaceColumns_Lobby_80s"),
   		 			
		};
		}
		// Data access
		private class SheetEnumerator : IEnumerator
		{
			/// <summary>
			/// Holds the sheet itself rather than a snapshot of its rows, so each step reads
			/// whatever array _rows refers to at that moment, including one swapped in by a later
			/// Init.
			/// </summary>
			SheetQuests t;
			/// <summary>
			/// Starts at -1, meaning before the first row. Current is only meaningful after the
			/// first MoveNext moves this to 0.
			/// </summary>
			int idx = -1;

			//Constructor
			public SheetEnumerator(SheetQuests t)
			{
				this.t = t;
			}

			public bool MoveNext()
			{
				// Advances only while a next slot exists. With 99 rows, idx runs 0 through 98 over
				// 99 true results, and the 100th call returns false.
				if (idx < (t._rows.Length - 1))
				{
					idx++;
					return true;
				}
				// On reaching the end, idx stays on the last index, so reading Current afterwards
				// still returns the last row rather than raising an error.
				return false;
			}
			public void Reset()
			{
				// Puts the enumerator back in its starting state so the same instance can walk the
				// rows again from index 0.
				idx = -1;
			}
			public object Current
			{
				get
				{
					// No range check here: reading before the first MoveNext indexes -1 and raises
					// IndexOutOfRangeException, and before Init the value returned is a null slot.
					return t._rows[idx];
				}
			}
		}

		public IEnumerator GetEnumerator()
		{
			// Each call creates a new enumerator with its own position, so nested or repeated
			// foreach loops over one sheet do not disturb one another.
			return new SheetEnumerator(this);
		}

		// Accessors

		public int Length { get { return _rows.Length; } }

		public Quests this[int index]
		{
			// Plain array access with no bounds check. Any index outside 0 to Length-1, such as 99
			// for the full table, raises IndexOutOfRangeException.
			get { return _rows[index]; }
		}

		public Quests this[string id]
		{
			get
			{
				// Linear scan in array order, costing up to Length comparisons, which is 99 when
				// the id is absent.
				for (int i = 0; i < _rows.Length; i++)
				{
					// Requires Init to have run, since this reads id from each slot and the slots
					// start out null. String == compares ordinally and case-sensitively, so
					// "CH_01_Q_01" matches nothing.
					if (_rows[i].id == id)
					{
						// All ids in the table are distinct, so the first match is the only one.
						return _rows[i];
					}
				}
				// Unknown ids, null included, produce null instead of an exception, so callers
				// must check the result before using it.
				return null;
			}
		}

		public bool ContainsKey(string key)
		{
			// Uses the same scan as the string indexer but reports only presence. Calling this and
			// then the indexer walks the array twice.
			for (int i = 0; i < _rows.Length; i++)
			{
				if (_rows[i].id == key)
				{
					return true;
				}
			}
			return false;
		}
		
		public Quests[] ToArray() {
			// Returns the internal array itself, so writing an element through the result changes
			// what every accessor of this sheet returns. A later Init replaces the array and
			// leaves earlier results holding the old rows.
			return _rows;
		}
		
		public Quests Random() {
			// The int overload of UnityEngine.Random.Range excludes its upper bound, so the index
			// runs from 0 to Length-1 (0 to 98 for the full table), with each row equally likely.
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}
		
		/// <summary>
		/// Each named accessor is tied to the array position Init gives its row. Reordering,
		/// inserting or removing rows there shifts positions, and these indices must then be
		/// renumbered to match. Before Init they return null slots.
		/// </summary>
		public Quests ch_01_q_01 { get { return _rows[ 0]; } }
		public Quests ch_01_q_02 { get { return _rows[ 1]; } }
		public Quests ch_01_q_03 { get { return _rows[ 2]; } }
		public Quests ch_01_q_04 { get { return _rows[ 3]; } }
		public Quests ch_01_q_05 { get { return _rows[ 4]; } }
		public Quests ch_01_q_06 { get { return _rows[ 5]; } }
		public Quests ch_01_q_07 { get { return _rows[ 6]; } }
		/// <summary>
		/// Chapter 2 starts at index 7 because the seven chapter 1 rows fill indices 0 to 6.
		/// </summary>
		public Quests ch_02_q_01 { get { return _rows[ 7]; } }
		public Quests ch_02_q_02 { get { return _rows[ 8]; } }
		public Quests ch_02_q_03 { get { return _rows[ 9]; } }
		public Quests ch_02_q_04 { get { return _rows[ 10]; } }
		public Quests ch_02_q_05 { get { return _rows[ 11]; } }
		public Quests ch_02_q_06 { get { return _rows[ 12]; } }
		public Quests ch_02_q_07 { get { return _rows[ 13]; } }
		public Quests ch_02_q_08 { get { return _rows[ 14]; } }
		/// <summary>
		/// Chapter 3 starts at 15 = 7 + 8, after the eight chapter 2 rows.
		/// </summary>
		public Quests ch_03_q_01 { get { return _rows[ 15]; } }
		public Quests ch_03_q_02 { get { return _rows[ 16]; } }
		public Quests ch_03_q_03 { get { return _rows[ 17]; } }
		public Quests ch_03_q_04 { get { return _rows[ 18]; } }
		public Quests ch_03_q_05 { get { return _rows[ 19]; } }
		public Quests ch_03_q_06 { get { return _rows[ 20]; } }
		public Quests ch_03_q_07 { get { return _rows[ 21]; } }
		public Quests ch_03_q_08 { get { return _rows[ 22]; } }
		public Quests ch_03_q_09 { get { return _rows[ 23]; } }
		public Quests ch_03_q_10 { get { return _rows[ 24]; } }
		public Quests ch_03_q_11 { get { return _rows[ 25]; } }
		public Quests ch_03_q_12 { get { return _rows[ 26]; } }
		public Quests ch_03_q_13 { get { return _rows[ 27]; } }
		/// <summary>
		/// Chapter 4 starts at 28 = 15 + 13, after the thirteen chapter 3 rows.
		/// </summary>
		public Quests ch_04_q_01 { get { return _rows[ 28]; } }
		public Quests ch_04_q_02 { get { return _rows[ 29]; } }
		public Quests ch_04_q_03 { get { return _rows[ 30]; } }
		public Quests ch_04_q_04 { get { return _rows[ 31]; } }
		public Quests ch_04_q_05 { get { return _rows[ 32]; } }
		public Quests ch_04_q_06 { get { return _rows[ 33]; } }
		public Quests ch_04_q_07 { get { return _rows[ 34]; } }
		public Quests ch_04_q_08 { get { return _rows[ 35]; } }
		public Quests ch_04_q_09 { get { return _rows[ 36]; } }
		public Quests ch_04_q_10 { get { return _rows[ 37]; } }
		public Quests ch_04_q_11 { get { return _rows[ 38]; } }
		public Quests ch_04_q_12 { get { return _rows[ 39]; } }
		public Quests ch_04_q_13 { get { return _rows[ 40]; } }
		public Quests ch_04_q_14 { get { return _rows[ 41]; } }
		/// <summary>
		/// Chapter 5 starts at 42 = 28 + 14, after the fourteen chapter 4 rows.
		/// </summary>
		public Quests ch_05_q_01 { get { return _rows[ 42]; } }
		public Quests ch_05_q_02 { get { return _rows[ 43]; } }
		public Quests ch_05_q_03 { get { return _rows[ 44]; } }
		public Quests ch_05_q_04 { get { return _rows[ 45]; } }
		public Quests ch_05_q_05 { get { return _rows[ 46]; } }
		public Quests ch_05_q_06 { get { return _rows[ 47]; } }
		public Quests ch_05_q_07 { get { return _rows[ 48]; } }
		public Quests ch_05_q_08 { get { return _rows[ 49]; } }
		public Quests ch_05_q_09 { get { return _rows[ 50]; } }
		public Quests ch_05_q_10 { get { return _rows[ 51]; } }
		/// <summary>
		/// Chapter 6 starts at 52 = 42 + 10, after the ten chapter 5 rows.
		/// </summary>
		public Quests ch_06_q_01 { get { return _rows[ 52]; } }
		public Quests ch_06_q_02 { get { return _rows[ 53]; } }
		public Quests ch_06_q_03 { get { return _rows[ 54]; } }
		public Quests ch_06_q_04 { get { return _rows[ 55]; } }
		public Quests ch_06_q_05 { get { return _rows[ 56]; } }
		public Quests ch_06_q_06 { get { return _rows[ 57]; } }
		public Quests ch_06_q_07 { get { return _rows[ 58]; } }
		public Quests ch_06_q_08 { get { return _rows[ 59]; } }
		public Quests ch_06_q_09 { get { return _rows[ 60]; } }
		public Quests ch_06_q_10 { get { return _rows[ 61]; } }
		public Quests ch_06_q_11 { get { return _rows[ 62]; } }
		public Quests ch_06_q_12 { get { return _rows[ 63]; } }
		public Quests ch_06_q_13 { get { return _rows[ 64]; } }
		public Quests ch_06_q_14 { get { return _rows[ 65]; } }
		public Quests ch_06_q_15 { get { return _rows[ 66]; } }
		/// <summary>
		/// Chapter 7 starts at 67 = 52 + 15, after the fifteen chapter 6 rows.
		/// </summary>
		public Quests ch_07_q_01 { get { return _rows[ 67]; } }
		public Quests ch_07_q_02 { get { return _rows[ 68]; } }
		public Quests ch_07_q_03 { get { return _rows[ 69]; } }
		public Quests ch_07_q_04 { get { return _rows[ 70]; } }
		public Quests ch_07_q_05 { get { return _rows[ 71]; } }
		public Quests ch_07_q_06 { get { return _rows[ 72]; } }
		public Quests ch_07_q_07 { get { return _rows[ 73]; } }
		public Quests ch_07_q_08 { get { return _rows[ 74]; } }
		public Quests ch_07_q_09 { get { return _rows[ 75]; } }
		public Quests ch_07_q_10 { get { return _rows[ 76]; } }
		public Quests ch_07_q_11 { get { return _rows[ 77]; } }
		public Quests ch_07_q_12 { get { return _rows[ 78]; } }
		/// <summary>
		/// Chapter 8 starts at 79 = 67 + 12, after the twelve chapter 7 rows.
		/// </summary>
		public Quests ch_08_q_01 { get { return _rows[ 79]; } }
		public Quests ch_08_q_02 { get { return _rows[ 80]; } }
		public Quests ch_08_q_03 { get { return _rows[ 81]; } }
		public Quests ch_08_q_04 { get { return _rows[ 82]; } }
		public Quests ch_08_q_05 { get { return _rows[ 83]; } }
		public Quests ch_08_q_06 { get { return _rows[ 84]; } }
		public Quests ch_08_q_07 { get { return _rows[ 85]; } }
		public Quests ch_08_q_08 { get { return _rows[ 86]; } }
		public Quests ch_08_q_09 { get { return _rows[ 87]; } }
		public Quests ch_08_q_10 { get { return _rows[ 88]; } }
		/// <summary>
		/// Chapter 9 starts at 89 = 79 + 10, after the ten chapter 8 rows.
		/// </summary>
		public Quests ch_09_q_01 { get { return _rows[ 89]; } }
		public Quests ch_09_q_02 { get { return _rows[ 90]; } }
		public Quests ch_09_q_03 { get { return _rows[ 91]; } }
		public Quests ch_09_q_04 { get { return _rows[ 92]; } }
		public Quests ch_09_q_05 { get { return _rows[ 93]; } }
		public Quests ch_09_q_06 { get { return _rows[ 94]; } }
		public Quests ch_09_q_07 { get { return _rows[ 95]; } }
		public Quests ch_09_q_08 { get { return _rows[ 96]; } }
		public Quests ch_09_q_09 { get { return _rows[ 97]; } }
		/// <summary>
		/// The last row sits at index 98 = Length - 1, where chapter 9's ten rows fill indices 89
		/// to 98.
		/// </summary>
		public Quests ch_09_q_10 { get { return _rows[ 98]; } }
		
	}
}
