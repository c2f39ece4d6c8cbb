/*
 * Holds a fixed table of 47 rows, each made of nine strings, in the private array _rows, which
 * every member reads. Init builds the real rows. Until it runs, _rows is 47 null slots, so
 * positional reads return null and id lookups throw. After Init, rows can be reached by index, by
 * a linear search on lineId, by a random pick, by enumeration, or through one named property per
 * index. The enumerator and the named properties share that one array, so they all depend on the
 * row order Init sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MetaSheetsQuestsDataTypes
{
	public class SheetQ_SelrolorPlayground : IEnumerable
	{
		/// <summary>
		/// Set once at construction; nothing in this class reads or changes it.
		/// </summary>
		public DateTime updated = new DateTime( 2019, 4, 17, 23, 3, 41 );
		/// <summary>
		/// Column headers, in the same order as the nine strings each row's constructor takes.
		/// Readonly fixes only the array reference, so its elements can still be reassigned.
		/// </summary>
		public readonly string[] labels = { "string LineId", "string SequenceId", "string SubSequenceId", "string CommandId", "string Arg1", "string Arg2", "string Arg3", "string Arg4", "string Arg5"  };
		/// <summary>
		/// Starts as 47 null slots, matching the 47 rows Init builds. Length and the named
		/// properties are therefore in range before Init, though they then yield null.
		/// </summary>
		private Q_SelrolorPlayground[] _rows = new Q_SelrolorPlayground[47];
		public SheetQ_SelrolorPlayground() {}
		/// <summary>
		/// Swaps in a brand-new array on each call, so repeated calls do no harm. Arrays handed out
		/// earlier by ToArray keep pointing at the old array.
		/// </summary>
		public void Init()
		{
			// The order of this list fixes every index used below. The first row is index 0
			// (property none) and the last is index 46 (none46), so inserting or removing a row
			// shifts every later named property.
			_rows = new Q_SelrolorPlayground[] {
				new Q_SelrolorPlayground( "none", "GpTest", "", "ShowDiscoveryAndWaitForIt", "Default", "[so_title_001]Hurray!", "[so_desc_001]You have unlocked!", "", "" ),
				new Q_SelrolorPlayground( "none", "Ch1_ReplaceOrderUp", "Main", "ResetObjectSetting", "Kitchen_OrderUpCounter_New", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CameraGoToPosition", "-18.5, 7, 11", "2", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "EnableCinematicMode", "", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CameraGoToZoom", "2", "2", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetPosition", "Owner", "-17.2, 1.81, 6.0", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetRotation", "Owner", "330", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_MargaretLookingUp", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ActivateObjectReplacingMenuAndWaitForIt", "Kitchen_OrderUpCounter", "Kitchen_OrderUpCounter_New", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "PauseSubsequence", "Main", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_Success", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d01" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Laugh", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d02" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetAnimation", "Owner", "PS_F_MargaretLookingUp", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d03" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d05" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d06" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_F_Happy", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s007_d07" ),
				new Q_SelrolorPlayground( "none", "-", "-", "HideCharacter", "Owner", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "DisableCinematicMode", "", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "FinishChapter", "1", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "WaitUntilChapterRewardCollected", "", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "FadeMapScene", "", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "WaitForTime", "3", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ShowOverlayMessage", "The next morning", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "WaitForTime", "3", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "HideOverlayMessage", "", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "UnfadeMapScene", "", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "StartChapter", "2", "Chapter 2 started", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "StartSequence", "Ch2_PreClearSmoke", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "DecisionA", "WaitForObjectShown", "Kitchen_OrderUpCounter_New", "0", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s008_d01" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ResumeSubsequence", "Main", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "DecisionB", "WaitForObjectShown", "Kitchen_OrderUpCounter_New", "1", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s008_d02" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ResumeSubsequence", "Main", "", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "DecisionC", "WaitForObjectShown", "Kitchen_OrderUpCounter_New", "2", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "CharacterSetAnimation", "Owner_dialog_left", "DL_LookCenterFromLeft", "", "", "" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ShowDialog", "Owner", "Speaking", "None", "NotVisible", "ch01_s008_d03" ),
				new Q_SelrolorPlayground( "none", "-", "-", "ResumeSubsequence", "Main", "", "", "", "" ),
			};
		}
		/// <summary>
		/// Each call returns a fresh enumerator positioned before the first row, so separate
		/// foreach loops do not disturb each other.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			 return new SheetEnumerator( this );
		}

		/// <summary>
		/// Reads the current array's size, which is 47 both before and after Init as written.
		/// </summary>
		public Int32 Length { get { return _rows.Length; } }
		/// <summary>
		/// Performs no bounds check of its own; an index outside 0..Length-1 throws
		/// IndexOutOfRangeException from the array.
		/// </summary>
		public Q_SelrolorPlayground this[Int32 index] {
			get { return _rows[ index ]; }
		}
		/// <summary>
		/// Scans from index 0 and returns the first row whose lineId equals id by string equality.
		/// Later rows with the same id are never returned, and a miss returns null. Before Init
		/// every slot is null, so reading lineId throws NullReferenceException.
		/// </summary>
		public Q_SelrolorPlayground this[String id] {
			get
			{
				for( int i = 0; i < _rows.Length; i++ )
				{
					if( _rows[ i ].lineId == id )
					{
						return _rows[ i ];
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Runs the same scan as the string indexer but only reports whether any row matches. The
		/// same requirement to call Init first applies.
		/// </summary>
		public Boolean ContainsKey( String key )
		{
			for( int i = 0; i < _rows.Length; i++ )
			{
				if( _rows[ i ].lineId == key )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the internal array itself rather than a copy, so assigning to its elements
		/// changes what every other member of the sheet returns.
		/// </summary>
		public Q_SelrolorPlayground[] ToArray()
		{
			return _rows;
		}

		/// <summary>
		/// The int overload of UnityEngine.Random.Range excludes its upper bound. With 47 rows the
		/// index falls in 0..46, so every row can be picked.
		/// </summary>
		public Q_SelrolorPlayground Random()
		{
			return _rows[ UnityEngine.Random.Range( 0, _rows.Length ) ];
		}
		/// <summary>
		/// Each of these properties reads one fixed slot, from none at index 0 through none46 at
		/// index 46. They never search by lineId, so their names need not match any row's id.
		/// </summary>
		public Q_SelrolorPlayground none { get { return _rows[ 0 ]; } }
		public Q_SelrolorPlayground none01 { get { return _rows[ 1 ]; } }
		public Q_SelrolorPlayground none02 { get { return _rows[ 2 ]; } }
		public Q_SelrolorPlayground none03 { get { return _rows[ 3 ]; } }
		public Q_SelrolorPlayground none04 { get { return _rows[ 4 ]; } }
		public Q_SelrolorPlayground none05 { get { return _rows[ 5 ]; } }
		public Q_SelrolorPlayground none06 { get { return _rows[ 6 ]; } }
		public Q_SelrolorPlayground none07 { get { return _rows[ 7 ]; } }
		public Q_SelrolorPlayground none08 { get { return _rows[ 8 ]; } }
		public Q_SelrolorPlayground none09 { get { return _rows[ 9 ]; } }
		public Q_SelrolorPlayground none10 { get { return _rows[ 10 ]; } }
		public Q_SelrolorPlayground none11 { get { return _rows[ 11 ]; } }
		public Q_SelrolorPlayground none12 { get { return _rows[ 12 ]; } }
		public Q_SelrolorPlayground none13 { get { return _rows[ 13 ]; } }
		public Q_SelrolorPlayground none14 { get { return _rows[ 14 ]; } }
		public Q_SelrolorPlayground none15 { get { return _rows[ 15 ]; } }
		public Q_SelrolorPlayground none16 { get { return _rows[ 16 ]; } }
		public Q_SelrolorPlayground none17 { get { return _rows[ 17 ]; } }
		public Q_SelrolorPlayground none18 { get { return _rows[ 18 ]; } }
		public Q_SelrolorPlayground none19 { get { return _rows[ 19 ]; } }
		public Q_SelrolorPlayground none20 { get { return _rows[ 20 ]; } }
		public Q_SelrolorPlayground none21 { get { return _rows[ 21 ]; } }
		public Q_SelrolorPlayground none22 { get { return _rows[ 22 ]; } }
		public Q_SelrolorPlayground none23 { get { return _rows[ 23 ]; } }
		public Q_SelrolorPlayground none24 { get { return _rows[ 24 ]; } }
		public Q_SelrolorPlayground none25 { get { return _rows[ 25 ]; } }
		public Q_SelrolorPlayground none26 { get { return _rows[ 26 ]; } }
		public Q_SelrolorPlayground none27 { get { return _rows[ 27 ]; } }
		public Q_SelrolorPlayground none28 { get { return _rows[ 28 ]; } }
		public Q_SelrolorPlayground none29 { get { return _rows[ 29 ]; } }
		public Q_SelrolorPlayground none30 { get { return _rows[ 30 ]; } }
		public Q_SelrolorPlayground none31 { get { return _rows[ 31 ]; } }
		public Q_SelrolorPlayground none32 { get { return _rows[ 32 ]; } }
		public Q_SelrolorPlayground none33 { get { return _rows[ 33 ]; } }
		public Q_SelrolorPlayground none34 { get { return _rows[ 34 ]; } }
		public Q_SelrolorPlayground none35 { get { return _rows[ 35 ]; } }
		public Q_SelrolorPlayground none36 { get { return _rows[ 36 ]; } }
		public Q_SelrolorPlayground none37 { get { return _rows[ 37 ]; } }
		public Q_SelrolorPlayground none38 { get { return _rows[ 38 ]; } }
		public Q_SelrolorPlayground none39 { get { return _rows[ 39 ]; } }
		public Q_SelrolorPlayground none40 { get { return _rows[ 40 ]; } }
		public Q_SelrolorPlayground none41 { get { return _rows[ 41 ]; } }
		public Q_SelrolorPlayground none42 { get { return _rows[ 42 ]; } }
		public Q_SelrolorPlayground none43 { get { return _rows[ 43 ]; } }
		public Q_SelrolorPlayground none44 { get { return _rows[ 44 ]; } }
		public Q_SelrolorPlayground none45 { get { return _rows[ 45 ]; } }
		public Q_SelrolorPlayground none46 { get { return _rows[ 46 ]; } }
		/// <summary>
		/// Walks the owner's _rows field directly rather than a snapshot, so if Init runs partway
		/// through a walk, the remaining steps read the new array.
		/// </summary>
		private class SheetEnumerator : IEnumerator 
		{
			private SheetQ_SelrolorPlayground t;
			/// <summary>
			/// -1 means before the first row. Reading Current there throws
			/// IndexOutOfRangeException, and the same happens right after Reset.
			/// </summary>
			private Int32 idx = -1;
			public SheetEnumerator( SheetQ_SelrolorPlayground t ) { this.t = t;	}
			/// <summary>
			/// Advances only while another row remains. With 47 rows it returns true 47 times,
			/// leaving idx at 46, and then returns false without moving.
			/// </summary>
			public bool MoveNext() { if( idx < t._rows.Length - 1 ) { idx ++; return true; } return false;	}
			public void Reset() { idx = -1; }
			/// <summary>
			/// Returns the row at the current position as object, so callers must cast it back to
			/// the row type.
			/// </summary>
			public object Current { get { return t._rows[ idx ]; } }
		}
	}
}
