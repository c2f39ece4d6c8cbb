/*
 * Holds six fixed day-completion reward rows that Init builds, and exposes them by position, at
 * random, as the backing array, or through a non-generic enumerator. Until Init runs, every slot
 * of _rows is null, so callers must call Init before reading rows.
 */
using System;
using UnityEngine;
using System.Collections;

#pragma warning disable

namespace MetaSheetDataTypes {

	public class SheetDayCompleteRewards : IEnumerable
	{
		public DateTime updated = new DateTime( 2018,11,30,0,12,6 );
		public readonly string[] labels = new string[] { "int DayCompleteIndex", "int Coins", "int Slicer", "int Bomb", "int Rainbow", "int Hammer", "int Lives", "int Shuffle", "int UnlimitedLivesMinutes" };

		/// <summary>
		/// Six-slot placeholder of nulls; Init swaps in a new array rather than filling this one.
		/// </summary>
		DayCompleteRewards[] _rows= new DayCompleteRewards[6];

		public SheetDayCompleteRewards() {}

		public void Init()
		{
			_rows = new DayCompleteRewards[] {
				new DayCompleteRewards( 1, 2500, 0, 0, 0, 0, 0, 0, 0 ),
				new DayCompleteRewards( 2, 500, 0, 1, 0, 1, 0, 0, 0 ),
				new DayCompleteRewards( 3, 500, 1, 0, 1, 0, 0, 0, 0 ),
				new DayCompleteRewards( 4, 500, 0, 1, 0, 0, 0, 1, 0 ),
				new DayCompleteRewards( 5, 500, 1, 0, 1, 0, 0, 0, 30 ),
				new DayCompleteRewards( 6, 0, 1, 1, 0, 0, 0, 0, 30 )
			};
		}

		public IEnumerator GetEnumerator() { return new SheetEnumerator( this ); }
		public int Length { get { return _rows.Length; } }
		public DayCompleteRewards this[int index] { get { return _rows[index]; } }

		public DayCompleteRewards[] ToArray() { return _rows; }
		/// <summary>
		/// UnityEngine.Random.Range with int arguments excludes the upper bound, so this picks an
		/// index from 0 to 5.
		/// </summary>
		public DayCompleteRewards Random() { return _rows[ UnityEngine.Random.Range( 0, _rows.Length ) ]; }
			
		private class SheetEnumerator : IEnumerator
		{
			SheetDayCompleteRewards t;
			int idx = -1;
			public SheetEnumerator( SheetDayCompleteRewards t ) { this.t = t; }
			public bool MoveNext() {
				// With six rows, MoveNext returns true six times as idx moves from 0 to 5, then
				// returns false.
				if ( idx < t._rows.Length-1 ) { idx++; return true; }
				return false;
			}
			public void Reset()   { idx = -1; }
			public object Current { get { return t._rows[idx]; } }
		}
	}
}
