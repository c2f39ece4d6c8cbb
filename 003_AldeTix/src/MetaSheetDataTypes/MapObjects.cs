/*
 * Defines a map object row of an id plus up to five display names, and a sheet that holds those
 * rows in a fixed array. Init must run before row lookups, because until then the array holds 54
 * null slots. After Init, callers read rows by position, by id through a linear scan, through
 * named properties tied to fixed positions, at random, or by enumeration. Every access path reads
 * the same shared _rows array.
 */
namespace MetaSheetDataTypes {
	
	/// <summary>
	/// A single sheet row. Unused name slots are stored as empty strings rather than null in every
	/// row Init builds.
	/// </summary>
	public class MapObjects {
		public string mapObjectId;
		public string name;
		
		/// <summary>
		/// Extra name slots. In the data Init builds, name1 and name2 are sometimes filled and
		/// name3 and name4 are always empty.
		/// </summary>
		public string name1;
		public string name2;
		public string name3;
		public string name4;

		public MapObjects() {}
		public MapObjects(string mapObjectId, string name, string name1, string name2, string name3, string name4)
		{
			 this.mapObjectId = mapObjectId;
			 this.name = name;
			 this.name1 = name1;
			 this.name2 = name2;
			 this.name3 = name3;
			 this.name4 = name4;
		}
	}

	/// <summary>
	/// Table of MapObjects rows with lookup by index or id. Enumeration is done by the nested
	/// SheetEnumerator rather than by exposing the array type.
	/// </summary>
	public class SheetMapObjects : System.Collections.IEnumerable {

		/// <summary>
		/// Fixed timestamp for the sheet data. No code shown reads or changes it.
		/// </summary>
		public System.DateTime updated = new System.DateTime(2018,11,30,0,12,6);
		/// <summary>
		/// One label per MapObjects field, in field order, each giving the type followed by the
		/// column name.
		/// </summary>
		public readonly string[] labels = { "string  MapObjectId", "string Name", "string Name1", "string Name2", "string Name3", "string Name4" };
		
		// Private
		MapObjects[] _rows = new MapObjects[54];

		/// <summary>
		/// Leaves _rows as 54 null entries. Init has to be called before any id lookup, or the scan
		/// dereferences null.
		/// </summary>
		public SheetMapObjects() {}

		/// <summary>
		/// Replaces _rows with 54 filled rows whose order is the contract for every named property
		/// below. Inserting or reordering an entry shifts those properties onto the wrong rows.
		/// There is no mo020, so mo021 sits at index 19.
		/// </summary>
		public void Init(){_rows = new MapObjects[]{
			new MapObjects("mo001", "Carpet 1", " Carpet 2", "Carpet 3", "", ""),
			new MapObjects("mo002", "Reception 1", "Reception 2", "Reception 3", "", ""),
			new MapObjects("mo003", "Sofa set 1", "Sofa set 2", "Sofa set 3", "", ""),
			new MapObjects("mo004", "Wall 1", "Wall 2", "Wall 3", "", ""),
			new MapObjects("mo005", "Flowers 1", "Flowers 2", "Flowers 3", "", ""),
			new MapObjects("mo006", "Fireplace set 1", "Fireplace set 2", "Fireplace set 3", "", ""),
			new MapObjects("mo007", "Flowers 1", "Flowers 2", "Flowers 3", "", ""),
			new MapObjects("mo008", "Name plate", "", "", "", ""),
			new MapObjects("mo009", "Kitchen floor", "", "", "", ""),
			new MapObjects("mo010", "Countertop dirt", "", "", "", ""),
			new MapObjects("mo011", "Spilling water", "", "", "", ""),
			new MapObjects("mo012", "Countertop 1", "Countertop 2", "Countertop 3", "", ""),
			new MapObjects("mo013", "Heat Lamp 1", "Heat Lamp 2", "Heat Lamp 3", "", ""),
			new MapObjects("mo014", "Countertop 1", "Countertop 2", "Countertop 3", "", ""),
			new MapObjects("mo015", "Old blender appear", "", "", "", ""),
			new MapObjects("mo016", "Old blender disappear", "", "", "", ""),
			new MapObjects("mo017", "Kitchen smoke appear", "", "", "", ""),
			new MapObjects("mo018", "Kitchen window", "", "", "", ""),
			new MapObjects("mo019", "Ventilation system", "", "", "", ""),
			new MapObjects("mo021", "Fridge 1", "Fridge 2", "Fridge 3", "", ""),
			new MapObjects("mo022", "Shelve 1", "Shelve 2", "Shelve 3", "", ""),
			new MapObjects("mo023", "Kitchen walls 1", "Kitchen walls 2", "Kitchen walls 3", "", ""),
			new MapObjects("mo024", "Cooking station 1", "Cooking station 2", "Cooking station 3", "", ""),
			new MapObjects("mo025", "Empty vegetable stand", "", "", "", ""),
			new MapObjects("mo026", "Kitchen island 1", "Kitchen island 2", "Kitchen island 3", "", ""),
			new MapObjects("mo027", "Salad bar 1", "Salad bar 2", "Salad bar 3", "", ""),
			new MapObjects("mo028", "Ingredients", "", "", "", ""),
			new MapObjects("mo_kitchen_black_smoke", "Black smoke", "", "", "", ""),
			new MapObjects("mo_kitchen_shelve", "Shelves 1", "Shelves 2", "Shelves 3", "", ""),
			new MapObjects("mo_kitchen_dirtyFloor", "KitchenDirtyFloor", "", "", "", ""),
			new MapObjects("mo_kitchen_wallpaper", "Wallpaper 1", "Wallpaper 2", "Wallpaper 3", "", ""),
			new MapObjects("mo_kitchen_oven", "Oven 1", "Oven 2", "Oven 3", "", ""),
			new MapObjects("mo_kitchen_right_shelves", "Old shelves", "", "", "", ""),
			new MapObjects("mo_kitchen_grill", "Grill 1", "Grill 2", "Grill 3", "", ""),
			new MapObjects("mo_kitchen_freezer", "Freezer 1", "Freezer 2", "Freezer 3", "", ""),
			new MapObjects("mo_kitchen_fridge", "Fridge 1", "Fridge 2", "Fridge 3", "", ""),
			new MapObjects("mo_kitchen_fryer", "Fryer 1", "Fryer 2", "Fryer 3", "", ""),
			new MapObjects("mo_kitchen_oven_countertop", "Oven countertop", "", "", "", ""),
			new MapObjects("mo_kitchen_countertops_serve_corner", "Serve corner", "", "", "", ""),
			new MapObjects("mo_kitchen_countertops_storage", "Countertops storage", "", "", "", ""),
			new MapObjects("mo_kitchen_oven_front", "Oven front", "", "", "", ""),
			new MapObjects("mo_kitchen_range_hood", "Range hood 1", "Range hood 2", "Range hood 3", "", ""),
			new MapObjects("mo_kitchen_prep_station", "Prep station", "", "", "", ""),
			new MapObjects("mo_kitchen_knives", "", "", "", "", ""),
			new MapObjects("mo_kitchen_menu", "Menu", "", "", "", ""),
			new MapObjects("mo_kitchen_tray_with_scones", "Scones", "", "", "", ""),
			new MapObjects("mo_kitchen_tea", "Tea", "", "", "", ""),
			new MapObjects("mo_diningHall_curtains", "", "", "", "", ""),
			new MapObjects("mo_diningHall_wallpapers", "", "", "", "", ""),
			new MapObjects("mo_diningHall_tables", "", "", "", "", ""),
			new MapObjects("mo_diningHall_chairs", "", "", "", "", ""),
			new MapObjects("mo_diningHall_floor", "", "", "", "", ""),
			new MapObjects("mo_diningHall_rug1", "", "", "", "", ""),
			new MapObjects("mo_diningHall_rug2", "", "", "", "", ""),
	};}

		/// <summary>
		/// Returns a fresh cursor over this sheet, so separate loops do not share position.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return new SheetEnumerator( this );
		}
		/// <summary>
		/// Reports 54 both before and after Init, because the initial array already has that size.
		/// </summary>
		public int Length { get { return _rows.Length; } }
		/// <summary>
		/// Direct array access. An index outside 0 to Length-1 throws IndexOutOfRangeException.
		/// </summary>
		public MapObjects this[int index] { get { return _rows[index]; } }
		/// <summary>
		/// Linear id search using string equality, which is case-sensitive and ordinal. For
		/// example, "mo021" matches at index 19 after 20 comparisons.
		/// </summary>
		public MapObjects this[string id] {
			get {
				// Returns the first match, so if two rows ever share an id, the later one is
				// unreachable by id.
				for ( int i = 0; i < _rows.Length; ++i ) {
					if ( _rows[i].mapObjectId == id ) {
						return _rows[i];
					}
				}
				// A missing id yields null rather than throwing, so callers must check the result.
				return null;
			}
		}
		/// <summary>
		/// Same scan as the string indexer, but it only reports presence. Calling it and then the
		/// indexer scans twice.
		/// </summary>
		public bool ContainsKey(string key) {
			for ( int i = 0; i < _rows.Length; ++i ) {
				if ( _rows[i].mapObjectId == key ) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Returns the internal array itself, not a copy, so writes into it change the sheet for
		/// every other reader.
		/// </summary>
		public MapObjects[] ToArray() { return _rows; }
		/// <summary>
		/// UnityEngine.Random.Range with ints excludes the upper bound, so with 54 rows the index
		/// falls in 0 to 53.
		/// </summary>
		public MapObjects Random() { return _rows[UnityEngine.Random.Range(0,_rows.Length)]; }
		/// <summary>
		/// Each named property returns a hard-coded position that matches the row's place in Init's
		/// list.
		/// </summary>
		public MapObjects mo001 { get { return _rows[0]; } }
		public MapObjects mo002 { get { return _rows[1]; } }
		public MapObjects mo003 { get { return _rows[2]; } }
		public MapObjects mo004 { get { return _rows[3]; } }
		public MapObjects mo005 { get { return _rows[4]; } }
		public MapObjects mo006 { get { return _rows[5]; } }
		public MapObjects mo007 { get { return _rows[6]; } }
		public MapObjects mo008 { get { return _rows[7]; } }
		public MapObjects mo009 { get { return _rows[8]; } }
		public MapObjects mo010 { get { return _rows[9]; } }
		public MapObjects mo011 { get { return _rows[10]; } }
		public MapObjects mo012 { get { return _rows[11]; } }
		public MapObjects mo013 { get { return _rows[12]; } }
		public MapObjects mo014 { get { return _rows[13]; } }
		public MapObjects mo015 { get { return _rows[14]; } }
		public MapObjects mo016 { get { return _rows[15]; } }
		public MapObjects mo017 { get { return _rows[16]; } }
		public MapObjects mo018 { get { return _rows[17]; } }
		public MapObjects mo019 { get { return _rows[18]; } }
		/// <summary>
		/// The index here is one less than the number in the name, because no mo020 row exists.
		/// </summary>
		public MapObjects mo021 { get { return _rows[19]; } }
		public MapObjects mo022 { get { return _rows[20]; } }
		public MapObjects mo023 { get { return _rows[21]; } }
		public MapObjects mo024 { get { return _rows[22]; } }
		public MapObjects mo025 { get { return _rows[23]; } }
		public MapObjects mo026 { get { return _rows[24]; } }
		public MapObjects mo027 { get { return _rows[25]; } }
		public MapObjects mo028 { get { return _rows[26]; } }
		/// <summary>
		/// From here the properties follow the descriptive ids, still using consecutive positions
		/// up to 53.
		/// </summary>
		public MapObjects mo_kitchen_black_smoke { get { return _rows[27]; } }
		public MapObjects mo_kitchen_shelve { get { return _rows[28]; } }
		public MapObjects mo_kitchen_dirtyFloor { get { return _rows[29]; } }
		public MapObjects mo_kitchen_wallpaper { get { return _rows[30]; } }
		public MapObjects mo_kitchen_oven { get { return _rows[31]; } }
		public MapObjects mo_kitchen_right_shelves { get { return _rows[32]; } }
		public MapObjects mo_kitchen_grill { get { return _rows[33]; } }
		public MapObjects mo_kitchen_freezer { get { return _rows[34]; } }
		public MapObjects mo_kitchen_fridge { get { return _rows[35]; } }
		public MapObjects mo_kitchen_fryer { get { return _rows[36]; } }
		public MapObjects mo_kitchen_oven_countertop { get { return _rows[37]; } }
		public MapObjects mo_kitchen_countertops_serve_corner { get { return _rows[38]; } }
		public MapObjects mo_kitchen_countertops_storage { get { return _rows[39]; } }
		public MapObjects mo_kitchen_oven_front { get { return _rows[40]; } }
		public MapObjects mo_kitchen_range_hood { get { return _rows[41]; } }
		public MapObjects mo_kitchen_prep_station { get { return _rows[42]; } }
		/// <summary>
		/// This row and the dining hall rows after it have empty display names.
		/// </summary>
		public MapObjects mo_kitchen_knives { get { return _rows[43]; } }
		public MapObjects mo_kitchen_menu { get { return _rows[44]; } }
		public MapObjects mo_kitchen_tray_with_scones { get { return _rows[45]; } }
		public MapObjects mo_kitchen_tea { get { return _rows[46]; } }
		public MapObjects mo_diningHall_curtains { get { return _rows[47]; } }
		public MapObjects mo_diningHall_wallpapers { get { return _rows[48]; } }
		public MapObjects mo_diningHall_tables { get { return _rows[49]; } }
		public MapObjects mo_diningHall_chairs { get { return _rows[50]; } }
		public MapObjects mo_diningHall_floor { get { return _rows[51]; } }
		public MapObjects mo_diningHall_rug1 { get { return _rows[52]; } }
		public MapObjects mo_diningHall_rug2 { get { return _rows[53]; } }
		/// <summary>
		/// Nested cursor, so it can read the private _rows of the sheet it was built from. It reads
		/// the array live, and a later Init changes what it returns.
		/// </summary>
		class SheetEnumerator : System.Collections.IEnumerator {
			SheetMapObjects t;
			/// <summary>
			/// Starts before the first row, so MoveNext must be called before Current is read.
			/// </summary>
			int idx = -1;
			public SheetEnumerator(SheetMapObjects t) { this.t = t; }
			/// <summary>
			/// Advances while another row remains. With 54 rows, the 54th call moves idx to 53 and
			/// returns true, and the next call returns false without moving.
			/// </summary>
			public bool MoveNext(){ if ( idx < t._rows.Length - 1 ) { ++idx; return true; } return false; }
			public void Reset(){ idx = -1; }
			/// <summary>
			/// Reading Current before the first MoveNext, or after Reset, indexes -1 and throws.
			/// </summary>
			public object Current { get { return t._rows[idx]; } }}
	}
}
