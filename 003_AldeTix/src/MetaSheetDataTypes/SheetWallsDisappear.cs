/*
 * Keeps four wall rows, each an id with a float delay, built by Init and reachable by position, by
 * id, at random, by named property or by enumeration. The id lookups scan linearly, and like every
 * accessor they read _rows, which holds only nulls until Init is called.
 */
using System;
using UnityEngine;
using System.Collections;

#pragma warning disable

namespace MetaSheetDataTypes {

	public class SheetWallsDisappear : IEnumerable
	{
		public DateTime updated = new DateTime( 2018,11,30,0,12,6 );
		public readonly string[] labels = new string[] { "string ID", "float Delay" };

		WallsDisappear[] _rows= new WallsDisappear[4];

		public SheetWallsDisappear() {}

		public void Init()
		{
			_rows = new WallsDisappear[] {
				new WallsDisappear( "wd_001", 0f ),
				new WallsDisappear( "wd_002", 2f ),
				new WallsDisappear( "wd_003", 0f ),
				new WallsDisappear( "wd_004", 0f )
			};
		}

		public IEnumerator GetEnumerator() { return new SheetEnumerator( this ); }
		public int Length { get { return _rows.Length; } }
		public WallsDisappear this[int index] { get { return _rows[index]; } }
		public WallsDisappear this[string id] 
		{
			get {
				// This linear scan returns the first row whose iD equals id by ordinal comparison;
				// with no match it returns null rather than throwing.
				for (int a = 0; a < _rows.Length; a++)
				{
					if ( _rows[a].iD == id ) { return _rows[a]; }
				}
				return null;
			}
		}

		public bool ContainsKey( string key ) {
			for (int a = 0; a < _rows.Length; a++)
			{
				if ( _rows[a].iD == key ) { return true; }
			}
			return false;
		}

		public WallsDisappear[] ToArray() { return _rows; }
		public WallsDisappear Random() { return _rows[ UnityEngine.Random.Range( 0, _rows.Length ) ]; }
			
		/// <summary>
		/// Each named property is tied to a fixed index, so reordering the rows in Init changes
		/// what these return.
		/// </summary>
		public WallsDisappear wd_001 { get { return _rows[0]; } }
		public WallsDisappear wd_002 { get { return _rows[1]; } }
		public WallsDisappear wd_003 { get { return _rows[2]; } }
		public WallsDisappear wd_004 { get { return _rows[3]; } }
		
		private class SheetEnumerator : IEnumerator
		{
			SheetWallsDisappear t;
			int idx = -1;
			public SheetEnumerator( SheetWallsDisappear t ) { this.t = t; }
			public bool MoveNext() {
				if ( idx < t._rows.Length-1 ) { idx++; return true; }
				return false;
			}
			public void Reset()   { idx = -1; }
			public object Current { get { return t._rows[idx]; } }
		}
	}
}
