/*
 * Gives read access to one sheet of Q_Chapter_6 rows held in the _rows array: by position, by
 * lineId, by enumeration, as the whole array or as a random pick. Every member here only reads
 * _rows; none assigns or reorders it, so what each accessor returns depends entirely on the
 * array's current contents and order. The string indexer and ContainsKey share one linear scan
 * that compares each row's lineId. The long run of named properties are fixed array positions 0
 * through 356. Enumeration goes through a new SheetEnumerator built over the sheet.
 */
namespace MetaSheetsQuestsDataTypes {
	using System;
	using System.Collections;
	using UnityEngine;
	
	
	// SheetQ_Chapter_6 - Store Data type Q_Chapter_6
	public partial class SheetQ_Chapter_6 : IEnumerable {
		
		// Iterators
		public IEnumerator GetEnumerator() {
			// Each call constructs a new SheetEnumerator and passes it this sheet, and a foreach
			// over the sheet calls this method. Because the class implements the non-generic
			// IEnumerable, loop items arrive typed as object. The loop needs a Q_Chapter_6 loop
			// variable, which casts each item, or an explicit cast before row members can be used.
			return new SheetEnumerator(this);
		}
		
		
		/// <summary>
		/// The row count comes straight from the array, so valid positions for the int indexer and
		/// for the named properties run from 0 to Length - 1. With 357 rows that range is 0 to 356.
		/// </summary>
		public int Length {
			get {
				return _rows.Length;
			}
		}
		
		// Index numbers
		public Q_Chapter_6 this[int index] {
			get {
				// There is no range check of its own: an index below 0, or at or above Length,
				// raises IndexOutOfRangeException from the array read. For example, this[357] on a
				// 357-row sheet throws. The result is the same object stored in the array, not a
				// copy.
				return _rows[index];
			}
		}
		
		// Refrence by id
		public Q_Chapter_6 this[string id] {
			// The lookup is by each row's lineId, not by position, so this["5"] and this[5] are
			// unrelated. The first searches for a row whose lineId equals "5"; the second reads
			// array index 5.
			get {
				// Look for index
				for (var i = 0; i < _rows.Length; i++) {
					// Rows are checked in array order, and the first row whose lineId equals id
					// ends the search. With lineIds "a", "b", "a", this["a"] returns the row at
					// index 0, and the later duplicate cannot be reached by id. The cost grows
					// with Length: a miss on a 357-row sheet makes 357 comparisons.
					if (_rows[i].lineId == id) {
						return _rows[i];
					}
				}

				// Null means no row matched, whereas the int indexer throws on a bad index.
				// Callers must check the result before using it. ContainsKey returns true for
				// exactly the ids this indexer can find, because both use the same scan and
				// comparison.
				return null;
			}
			}

		/// <summary>
		/// Check if this database contains a key
		/// </summary>
		public bool ContainsKey(string key) {
			// This runs the same scan as the string indexer but stops with true at the first hit.
			// With duplicate ids the answer is still true, and it cannot tell how many rows share
			// the key. Calling ContainsKey and then this[key] scans twice, while one indexer call
			// with a null check gives the same information in a single pass.
			for (var i = 0; i < _rows.Length; i++) {
				if (_rows[i].lineId == key) {
					return true;
				}
			}

			// False is reached only after every row has been compared. An empty array skips the
			// loop and returns false at once.
			return false;
		}

		/// <summary>
		/// Return an array of all the rows
		/// (Useful if you want to search the data)
		/// </summary>
		public Q_Chapter_6[] ToArray() {
			// This returns the backing array itself, not a copy. Assigning an element in the
			// returned array replaces the row that the indexers, the named properties, Random and
			// Length-based ranges all see from then on.
			return _rows;
		}

	    /// <summary>
	    /// Returns a row from this datasheet based on a random number
	    /// </summary>
	    public Q_Chapter_6 Random() {
	        // UnityEngine.Random.Range with int arguments excludes the upper bound, so the index
	        // falls between 0 and Length - 1. With 357 rows, each row has a 1 in 357 chance per
	        // call. The pick uses Unity's shared random state, so seeding it with Random.InitState
	        // makes the sequence repeatable. The sheet needs at least one row: with Length 0 the
	        // range yields 0 and the array read throws IndexOutOfRangeException.
	        return _rows[UnityEngine.Random.Range(0, _rows.Length)];
	    }
		
			
		// Fast access to rows
		
		public Q_Chapter_6 none {
			get {
				// The named properties map a name to a fixed array position, not to a lineId. none
				// is position 0, the same row as this[0] and the first element of ToArray. If rows
				// are reordered or removed, each name returns whatever row now sits at its
				// position.
				return _rows[0];
			}
		}
		
		public Q_Chapter_6 none01 {
			get {
				// From none01 onward the suffix equals the index read, zero-padded to two digits
				// below 10. So none01 reads index 1 and none09 reads index 9.
				return _rows[1];
			}
		}
		
		public Q_Chapter_6 none02 {
			get {
				return _rows[2];
			}
		}
		
		public Q_Chapter_6 none03 {
			get {
				return _rows[3];
			}
		}
		
		public Q_Chapter_6 none04 {
			get {
				return _rows[4];
			}
		}
		
		public Q_Chapter_6 none05 {
			get {
				return _rows[5];
			}
		}
		
		public Q_Chapter_6 none06 {
			get {
				return _rows[6];
			}
		}
		
		public Q_Chapter_6 none07 {
			get {
				return _rows[7];
			}
		}
		
		public Q_Chapter_6 none08 {
			get {
				return _rows[8];
			}
		}
		
		public Q_Chapter_6 none09 {
			get {
				return _rows[9];
			}
		}
		
		public Q_Chapter_6 none10 {
			get {
				// From none10 the suffix needs no padding, and suffix and index stay equal through
				// the rest of the run.
				return _rows[10];
			}
		}
		
		public Q_Chapter_6 none11 {
			get {
				return _rows[11];
			}
		}
		
		public Q_Chapter_6 none12 {
			get {
				return _rows[12];
			}
		}
		
		public Q_Chapter_6 none13 {
			get {
				return _rows[13];
			}
		}
		
		public Q_Chapter_6 none14 {
			get {
				return _rows[14];
			}
		}
		
		public Q_Chapter_6 none15 {
			get {
				return _rows[15];
			}
		}
		
		public Q_Chapter_6 none16 {
			get {
				return _rows[16];
			}
		}
		
		public Q_Chapter_6 none17 {
			get {
				return _rows[17];
			}
		}
		
		public Q_Chapter_6 none18 {
			get {
				return _rows[18];
			}
		}
		
		public Q_Chapter_6 none19 {
			get {
				return _rows[19];
			}
		}
		
		public Q_Chapter_6 none20 {
			get {
				return _rows[20];
			}
		}
		
		public Q_Chapter_6 none21 {
			get {
				return _rows[21];
			}
		}
		
		public Q_Chapter_6 none22 {
			get {
				return _rows[22];
			}
		}
		
		public Q_Chapter_6 none23 {
			get {
				return _rows[23];
			}
		}
		
		public Q_Chapter_6 none24 {
			get {
				return _rows[24];
			}
		}
		
		public Q_Chapter_6 none25 {
			get {
				// Each getter is a single array read with no search, so none25 costs the same as
				// none300. The string indexer, by contrast, may compare up to Length ids before
				// answering.
				return _rows[25];
			}
		}
		
		public Q_Chapter_6 none26 {
			get {
				return _rows[26];
			}
		}
		
		public Q_Chapter_6 none27 {
			get {
				return _rows[27];
			}
		}
		
		public Q_Chapter_6 none28 {
			get {
				return _rows[28];
			}
		}
		
		public Q_Chapter_6 none29 {
			get {
				return _rows[29];
			}
		}
		
		public Q_Chapter_6 none30 {
			get {
				return _rows[30];
			}
		}
		
		public Q_Chapter_6 none31 {
			get {
				return _rows[31];
			}
		}
		
		public Q_Chapter_6 none32 {
			get {
				return _rows[32];
			}
		}
		
		public Q_Chapter_6 none33 {
			get {
				return _rows[33];
			}
		}
		
		public Q_Chapter_6 none34 {
			get {
				return _rows[34];
			}
		}
		
		public Q_Chapter_6 none35 {
			get {
				return _rows[35];
			}
		}
		
		public Q_Chapter_6 none36 {
			get {
				return _rows[36];
			}
		}
		
		public Q_Chapter_6 none37 {
			get {
				return _rows[37];
			}
		}
		
		public Q_Chapter_6 none38 {
			get {
				return _rows[38];
			}
		}
		
		public Q_Chapter_6 none39 {
			get {
				return _rows[39];
			}
		}
		
		public Q_Chapter_6 none40 {
			get {
				return _rows[40];
			}
		}
		
		public Q_Chapter_6 none41 {
			get {
				return _rows[41];
			}
		}
		
		public Q_Chapter_6 none42 {
			get {
				return _rows[42];
			}
		}
		
		public Q_Chapter_6 none43 {
			get {
				return _rows[43];
			}
		}
		
		public Q_Chapter_6 none44 {
			get {
				return _rows[44];
			}
		}
		
		public Q_Chapter_6 none45 {
			get {
				return _rows[45];
			}
		}
		
		public Q_Chapter_6 none46 {
			get {
				return _rows[46];
			}
		}
		
		public Q_Chapter_6 none47 {
			get {
				return _rows[47];
			}
		}
		
		public Q_Chapter_6 none48 {
			get {
				return _rows[48];
			}
		}
		
		public Q_Chapter_6 none49 {
			get {
				return _rows[49];
			}
		}
		
		public Q_Chapter_6 none50 {
			get {
				// Reading index 50 requires a Length of at least 51. On a shorter sheet this
				// getter throws IndexOutOfRangeException instead of returning null the way the
				// string indexer does on a miss.
				return _rows[50];
			}
		}
		
		public Q_Chapter_6 none51 {
			get {
				return _rows[51];
			}
		}
		
		public Q_Chapter_6 none52 {
			get {
				return _rows[52];
			}
		}
		
		public Q_Chapter_6 none53 {
			get {
				return _rows[53];
			}
		}
		
		public Q_Chapter_6 none54 {
			get {
				return _rows[54];
			}
		}
		
		public Q_Chapter_6 none55 {
			get {
				return _rows[55];
			}
		}
		
		public Q_Chapter_6 none56 {
			get {
				return _rows[56];
			}
		}
		
		public Q_Chapter_6 none57 {
			get {
				return _rows[57];
			}
		}
		
		public Q_Chapter_6 none58 {
			get {
				return _rows[58];
			}
		}
		
		public Q_Chapter_6 none59 {
			get {
				return _rows[59];
			}
		}
		
		public Q_Chapter_6 none60 {
			get {
				return _rows[60];
			}
		}
		
		public Q_Chapter_6 none61 {
			get {
				return _rows[61];
			}
		}
		
		public Q_Chapter_6 none62 {
			get {
				return _rows[62];
			}
		}
		
		public Q_Chapter_6 none63 {
			get {
				return _rows[63];
			}
		}
		
		public Q_Chapter_6 none64 {
			get {
				return _rows[64];
			}
		}
		
		public Q_Chapter_6 none65 {
			get {
				return _rows[65];
			}
		}
		
		public Q_Chapter_6 none66 {
			get {
				return _rows[66];
			}
		}
		
		public Q_Chapter_6 none67 {
			get {
				return _rows[67];
			}
		}
		
		public Q_Chapter_6 none68 {
			get {
				return _rows[68];
			}
		}
		
		public Q_Chapter_6 none69 {
			get {
				return _rows[69];
			}
		}
		
		public Q_Chapter_6 none70 {
			get {
				return _rows[70];
			}
		}
		
		public Q_Chapter_6 none71 {
			get {
				return _rows[71];
			}
		}
		
		public Q_Chapter_6 none72 {
			get {
				return _rows[72];
			}
		}
		
		public Q_Chapter_6 none73 {
			get {
				return _rows[73];
			}
		}
		
		public Q_Chapter_6 none74 {
			get {
				return _rows[74];
			}
		}
		
		public Q_Chapter_6 none75 {
			get {
				// none75 and this[75] return the same object, because each named property is a
				// fixed-index form of the int indexer.
				return _rows[75];
			}
		}
		
		public Q_Chapter_6 none76 {
			get {
				return _rows[76];
			}
		}
		
		public Q_Chapter_6 none77 {
			get {
				return _rows[77];
			}
		}
		
		public Q_Chapter_6 none78 {
			get {
				return _rows[78];
			}
		}
		
		public Q_Chapter_6 none79 {
			get {
				return _rows[79];
			}
		}
		
		public Q_Chapter_6 none80 {
			get {
				return _rows[80];
			}
		}
		
		public Q_Chapter_6 none81 {
			get {
				return _rows[81];
			}
		}
		
		public Q_Chapter_6 none82 {
			get {
				return _rows[82];
			}
		}
		
		public Q_Chapter_6 none83 {
			get {
				return _rows[83];
			}
		}
		
		public Q_Chapter_6 none84 {
			get {
				return _rows[84];
			}
		}
		
		public Q_Chapter_6 none85 {
			get {
				return _rows[85];
			}
		}
		
		public Q_Chapter_6 none86 {
			get {
				return _rows[86];
			}
		}
		
		public Q_Chapter_6 none87 {
			get {
				return _rows[87];
			}
		}
		
		public Q_Chapter_6 none88 {
			get {
				return _rows[88];
			}
		}
		
		public Q_Chapter_6 none89 {
			get {
				return _rows[89];
			}
		}
		
		public Q_Chapter_6 none90 {
			get {
				return _rows[90];
			}
		}
		
		public Q_Chapter_6 none91 {
			get {
				return _rows[91];
			}
		}
		
		public Q_Chapter_6 none92 {
			get {
				return _rows[92];
			}
		}
		
		public Q_Chapter_6 none93 {
			get {
				return _rows[93];
			}
		}
		
		public Q_Chapter_6 none94 {
			get {
				return _rows[94];
			}
		}
		
		public Q_Chapter_6 none95 {
			get {
				return _rows[95];
			}
		}
		
		public Q_Chapter_6 none96 {
			get {
				return _rows[96];
			}
		}
		
		public Q_Chapter_6 none97 {
			get {
				return _rows[97];
			}
		}
		
		public Q_Chapter_6 none98 {
			get {
				return _rows[98];
			}
		}
		
		public Q_Chapter_6 none99 {
			get {
				// none99 is the last two-digit name. The next property widens to three digits.
				return _rows[99];
			}
		}
		
		public Q_Chapter_6 none100 {
			get {
				// The three-digit suffix is not padded, so text ordering of the names differs from
				// index ordering. For example, none100 sorts before none11 alphabetically,
				// although it reads index 100 and none11 reads index 11.
				return _rows[100];
			}
		}
		
		public Q_Chapter_6 none101 {
			get {
				return _rows[101];
			}
		}
		
		public Q_Chapter_6 none102 {
			get {
				return _rows[102];
			}
		}
		
		public Q_Chapter_6 none103 {
			get {
				return _rows[103];
			}
		}
		
		public Q_Chapter_6 none104 {
			get {
				return _rows[104];
			}
		}
		
		public Q_Chapter_6 none105 {
			get {
				return _rows[105];
			}
		}
		
		public Q_Chapter_6 none106 {
			get {
				return _rows[106];
			}
		}
		
		public Q_Chapter_6 none107 {
			get {
				return _rows[107];
			}
		}
		
		public Q_Chapter_6 none108 {
			get {
				return _rows[108];
			}
		}
		
		public Q_Chapter_6 none109 {
			get {
				return _rows[109];
			}
		}
		
		public Q_Chapter_6 none110 {
			get {
				return _rows[110];
			}
		}
		
		public Q_Chapter_6 none111 {
			get {
				return _rows[111];
			}
		}
		
		public Q_Chapter_6 none112 {
			get {
				return _rows[112];
			}
		}
		
		public Q_Chapter_6 none113 {
			get {
				return _rows[113];
			}
		}
		
		public Q_Chapter_6 none114 {
			get {
				return _rows[114];
			}
		}
		
		public Q_Chapter_6 none115 {
			get {
				return _rows[115];
			}
		}
		
		public Q_Chapter_6 none116 {
			get {
				return _rows[116];
			}
		}
		
		public Q_Chapter_6 none117 {
			get {
				return _rows[117];
			}
		}
		
		public Q_Chapter_6 none118 {
			get {
				return _rows[118];
			}
		}
		
		public Q_Chapter_6 none119 {
			get {
				return _rows[119];
			}
		}
		
		public Q_Chapter_6 none120 {
			get {
				return _rows[120];
			}
		}
		
		public Q_Chapter_6 none121 {
			get {
				return _rows[121];
			}
		}
		
		public Q_Chapter_6 none122 {
			get {
				return _rows[122];
			}
		}
		
		public Q_Chapter_6 none123 {
			get {
				return _rows[123];
			}
		}
		
		public Q_Chapter_6 none124 {
			get {
				return _rows[124];
			}
		}
		
		public Q_Chapter_6 none125 {
			get {
				return _rows[125];
			}
		}
		
		public Q_Chapter_6 none126 {
			get {
				return _rows[126];
			}
		}
		
		public Q_Chapter_6 none127 {
			get {
				return _rows[127];
			}
		}
		
		public Q_Chapter_6 none128 {
			get {
				// A property for index k is named none followed by k, padded to two digits only
				// when k is below 10. Index 128 is therefore none128.
				return _rows[128];
			}
		}
		
		public Q_Chapter_6 none129 {
			get {
				return _rows[129];
			}
		}
		
		public Q_Chapter_6 none130 {
			get {
				return _rows[130];
			}
		}
		
		public Q_Chapter_6 none131 {
			get {
				return _rows[131];
			}
		}
		
		public Q_Chapter_6 none132 {
			get {
				return _rows[132];
			}
		}
		
		public Q_Chapter_6 none133 {
			get {
				return _rows[133];
			}
		}
		
		public Q_Chapter_6 none134 {
			get {
				return _rows[134];
			}
		}
		
		public Q_Chapter_6 none135 {
			get {
				return _rows[135];
			}
		}
		
		public Q_Chapter_6 none136 {
			get {
				return _rows[136];
			}
		}
		
		public Q_Chapter_6 none137 {
			get {
				return _rows[137];
			}
		}
		
		public Q_Chapter_6 none138 {
			get {
				return _rows[138];
			}
		}
		
		public Q_Chapter_6 none139 {
			get {
				return _rows[139];
			}
		}
		
		public Q_Chapter_6 none140 {
			get {
				return _rows[140];
			}
		}
		
		public Q_Chapter_6 none141 {
			get {
				return _rows[141];
			}
		}
		
		public Q_Chapter_6 none142 {
			get {
				return _rows[142];
			}
		}
		
		public Q_Chapter_6 none143 {
			get {
				return _rows[143];
			}
		}
		
		public Q_Chapter_6 none144 {
			get {
				return _rows[144];
			}
		}
		
		public Q_Chapter_6 none145 {
			get {
				return _rows[145];
			}
		}
		
		public Q_Chapter_6 none146 {
			get {
				return _rows[146];
			}
		}
		
		public Q_Chapter_6 none147 {
			get {
				return _rows[147];
			}
		}
		
		public Q_Chapter_6 none148 {
			get {
				return _rows[148];
			}
		}
		
		public Q_Chapter_6 none149 {
			get {
				return _rows[149];
			}
		}
		
		public Q_Chapter_6 none150 {
			get {
				// A named property gives no hint of the row's lineId. To learn it, read
				// none150.lineId. Passing that id to this[string] returns the same row only when
				// no earlier row shares the id, since the scan stops at the first match.
				return _rows[150];
			}
		}
		
		public Q_Chapter_6 none151 {
			get {
				return _rows[151];
			}
		}
		
		public Q_Chapter_6 none152 {
			get {
				return _rows[152];
			}
		}
		
		public Q_Chapter_6 none153 {
			get {
				return _rows[153];
			}
		}
		
		public Q_Chapter_6 none154 {
			get {
				return _rows[154];
			}
		}
		
		public Q_Chapter_6 none155 {
			get {
				return _rows[155];
			}
		}
		
		public Q_Chapter_6 none156 {
			get {
				return _rows[156];
			}
		}
		
		public Q_Chapter_6 none157 {
			get {
				return _rows[157];
			}
		}
		
		public Q_Chapter_6 none158 {
			get {
				return _rows[158];
			}
		}
		
		public Q_Chapter_6 none159 {
			get {
				return _rows[159];
			}
		}
		
		public Q_Chapter_6 none160 {
			get {
				return _rows[160];
			}
		}
		
		public Q_Chapter_6 none161 {
			get {
				return _rows[161];
			}
		}
		
		public Q_Chapter_6 none162 {
			get {
				return _rows[162];
			}
		}
		
		public Q_Chapter_6 none163 {
			get {
				return _rows[163];
			}
		}
		
		public Q_Chapter_6 none164 {
			get {
				return _rows[164];
			}
		}
		
		public Q_Chapter_6 none165 {
			get {
				return _rows[165];
			}
		}
		
		public Q_Chapter_6 none166 {
			get {
				return _rows[166];
			}
		}
		
		public Q_Chapter_6 none167 {
			get {
				return _rows[167];
			}
		}
		
		public Q_Chapter_6 none168 {
			get {
				return _rows[168];
			}
		}
		
		public Q_Chapter_6 none169 {
			get {
				return _rows[169];
			}
		}
		
		public Q_Chapter_6 none170 {
			get {
				return _rows[170];
			}
		}
		
		public Q_Chapter_6 none171 {
			get {
				return _rows[171];
			}
		}
		
		public Q_Chapter_6 none172 {
			get {
				return _rows[172];
			}
		}
		
		public Q_Chapter_6 none173 {
			get {
				return _rows[173];
			}
		}
		
		public Q_Chapter_6 none174 {
			get {
				return _rows[174];
			}
		}
		
		public Q_Chapter_6 none175 {
			get {
				return _rows[175];
			}
		}
		
		public Q_Chapter_6 none176 {
			get {
				return _rows[176];
			}
		}
		
		public Q_Chapter_6 none177 {
			get {
				return _rows[177];
			}
		}
		
		public Q_Chapter_6 none178 {
			get {
				// Index 178 sits halfway through the 357 named positions and needs a Length of at
				// least 179.
				return _rows[178];
			}
		}
		
		public Q_Chapter_6 none179 {
			get {
				return _rows[179];
			}
		}
		
		public Q_Chapter_6 none180 {
			get {
				return _rows[180];
			}
		}
		
		public Q_Chapter_6 none181 {
			get {
				return _rows[181];
			}
		}
		
		public Q_Chapter_6 none182 {
			get {
				return _rows[182];
			}
		}
		
		public Q_Chapter_6 none183 {
			get {
				return _rows[183];
			}
		}
		
		public Q_Chapter_6 none184 {
			get {
				return _rows[184];
			}
		}
		
		public Q_Chapter_6 none185 {
			get {
				return _rows[185];
			}
		}
		
		public Q_Chapter_6 none186 {
			get {
				return _rows[186];
			}
		}
		
		public Q_Chapter_6 none187 {
			get {
				return _rows[187];
			}
		}
		
		public Q_Chapter_6 none188 {
			get {
				return _rows[188];
			}
		}
		
		public Q_Chapter_6 none189 {
			get {
				return _rows[189];
			}
		}
		
		public Q_Chapter_6 none190 {
			get {
				return _rows[190];
			}
		}
		
		public Q_Chapter_6 none191 {
			get {
				return _rows[191];
			}
		}
		
		public Q_Chapter_6 none192 {
			get {
				return _rows[192];
			}
		}
		
		public Q_Chapter_6 none193 {
			get {
				return _rows[193];
			}
		}
		
		public Q_Chapter_6 none194 {
			get {
				return _rows[194];
			}
		}
		
		public Q_Chapter_6 none195 {
			get {
				return _rows[195];
			}
		}
		
		public Q_Chapter_6 none196 {
			get {
				return _rows[196];
			}
		}
		
		public Q_Chapter_6 none197 {
			get {
				return _rows[197];
			}
		}
		
		public Q_Chapter_6 none198 {
			get {
				return _rows[198];
			}
		}
		
		public Q_Chapter_6 none199 {
			get {
				return _rows[199];
			}
		}
		
		public Q_Chapter_6 none200 {
			get {
				// The row comes back by reference, so field changes a caller makes on the object
				// from none200 are also seen through this[200], through ToArray and through
				// enumeration of the same array.
				return _rows[200];
			}
		}
		
		public Q_Chapter_6 none201 {
			get {
				return _rows[201];
			}
		}
		
		public Q_Chapter_6 none202 {
			get {
				return _rows[202];
			}
		}
		
		public Q_Chapter_6 none203 {
			get {
				return _rows[203];
			}
		}
		
		public Q_Chapter_6 none204 {
			get {
				return _rows[204];
			}
		}
		
		public Q_Chapter_6 none205 {
			get {
				return _rows[205];
			}
		}
		
		public Q_Chapter_6 none206 {
			get {
				return _rows[206];
			}
		}
		
		public Q_Chapter_6 none207 {
			get {
				return _rows[207];
			}
		}
		
		public Q_Chapter_6 none208 {
			get {
				return _rows[208];
			}
		}
		
		public Q_Chapter_6 none209 {
			get {
				return _rows[209];
			}
		}
		
		public Q_Chapter_6 none210 {
			get {
				return _rows[210];
			}
		}
		
		public Q_Chapter_6 none211 {
			get {
				return _rows[211];
			}
		}
		
		public Q_Chapter_6 none212 {
			get {
				return _rows[212];
			}
		}
		
		public Q_Chapter_6 none213 {
			get {
				return _rows[213];
			}
		}
		
		public Q_Chapter_6 none214 {
			get {
				return _rows[214];
			}
		}
		
		public Q_Chapter_6 none215 {
			get {
				return _rows[215];
			}
		}
		
		public Q_Chapter_6 none216 {
			get {
				return _rows[216];
			}
		}
		
		public Q_Chapter_6 none217 {
			get {
				return _rows[217];
			}
		}
		
		public Q_Chapter_6 none218 {
			get {
				return _rows[218];
			}
		}
		
		public Q_Chapter_6 none219 {
			get {
				return _rows[219];
			}
		}
		
		public Q_Chapter_6 none220 {
			get {
				return _rows[220];
			}
		}
		
		public Q_Chapter_6 none221 {
			get {
				return _rows[221];
			}
		}
		
		public Q_Chapter_6 none222 {
			get {
				return _rows[222];
			}
		}
		
		public Q_Chapter_6 none223 {
			get {
				return _rows[223];
			}
		}
		
		public Q_Chapter_6 none224 {
			get {
				return _rows[224];
			}
		}
		
		public Q_Chapter_6 none225 {
			get {
				return _rows[225];
			}
		}
		
		public Q_Chapter_6 none226 {
			get {
				return _rows[226];
			}
		}
		
		public Q_Chapter_6 none227 {
			get {
				return _rows[227];
			}
		}
		
		public Q_Chapter_6 none228 {
			get {
				return _rows[228];
			}
		}
		
		public Q_Chapter_6 none229 {
			get {
				return _rows[229];
			}
		}
		
		public Q_Chapter_6 none230 {
			get {
				return _rows[230];
			}
		}
		
		public Q_Chapter_6 none231 {
			get {
				return _rows[231];
			}
		}
		
		public Q_Chapter_6 none232 {
			get {
				return _rows[232];
			}
		}
		
		public Q_Chapter_6 none233 {
			get {
				return _rows[233];
			}
		}
		
		public Q_Chapter_6 none234 {
			get {
				return _rows[234];
			}
		}
		
		public Q_Chapter_6 none235 {
			get {
				return _rows[235];
			}
		}
		
		public Q_Chapter_6 none236 {
			get {
				return _rows[236];
			}
		}
		
		public Q_Chapter_6 none237 {
			get {
				return _rows[237];
			}
		}
		
		public Q_Chapter_6 none238 {
			get {
				return _rows[238];
			}
		}
		
		public Q_Chapter_6 none239 {
			get {
				return _rows[239];
			}
		}
		
		public Q_Chapter_6 none240 {
			get {
				return _rows[240];
			}
		}
		
		public Q_Chapter_6 none241 {
			get {
				return _rows[241];
			}
		}
		
		public Q_Chapter_6 none242 {
			get {
				return _rows[242];
			}
		}
		
		public Q_Chapter_6 none243 {
			get {
				return _rows[243];
			}
		}
		
		public Q_Chapter_6 none244 {
			get {
				return _rows[244];
			}
		}
		
		public Q_Chapter_6 none245 {
			get {
				return _rows[245];
			}
		}
		
		public Q_Chapter_6 none246 {
			get {
				return _rows[246];
			}
		}
		
		public Q_Chapter_6 none247 {
			get {
				return _rows[247];
			}
		}
		
		public Q_Chapter_6 none248 {
			get {
				return _rows[248];
			}
		}
		
		public Q_Chapter_6 none249 {
			get {
				return _rows[249];
			}
		}
		
		public Q_Chapter_6 none250 {
			get {
				// Random returns this row with probability 1 in Length, which is 1 in 357 for a
				// 357-row sheet. A run of calls can return it repeatedly, because each pick is
				// independent.
				return _rows[250];
			}
		}
		
		public Q_Chapter_6 none251 {
			get {
				return _rows[251];
			}
		}
		
		public Q_Chapter_6 none252 {
			get {
				return _rows[252];
			}
		}
		
		public Q_Chapter_6 none253 {
			get {
				return _rows[253];
			}
		}
		
		public Q_Chapter_6 none254 {
			get {
				return _rows[254];
			}
		}
		
		public Q_Chapter_6 none255 {
			get {
				return _rows[255];
			}
		}
		
		public Q_Chapter_6 none256 {
			get {
				return _rows[256];
			}
		}
		
		public Q_Chapter_6 none257 {
			get {
				return _rows[257];
			}
		}
		
		public Q_Chapter_6 none258 {
			get {
				return _rows[258];
			}
		}
		
		public Q_Chapter_6 none259 {
			get {
				return _rows[259];
			}
		}
		
		public Q_Chapter_6 none260 {
			get {
				return _rows[260];
			}
		}
		
		public Q_Chapter_6 none261 {
			get {
				return _rows[261];
			}
		}
		
		public Q_Chapter_6 none262 {
			get {
				return _rows[262];
			}
		}
		
		public Q_Chapter_6 none263 {
			get {
				return _rows[263];
			}
		}
		
		public Q_Chapter_6 none264 {
			get {
				return _rows[264];
			}
		}
		
		public Q_Chapter_6 none265 {
			get {
				return _rows[265];
			}
		}
		
		public Q_Chapter_6 none266 {
			get {
				return _rows[266];
			}
		}
		
		public Q_Chapter_6 none267 {
			get {
				return _rows[267];
			}
		}
		
		public Q_Chapter_6 none268 {
			get {
				return _rows[268];
			}
		}
		
		public Q_Chapter_6 none269 {
			get {
				return _rows[269];
			}
		}
		
		public Q_Chapter_6 none270 {
			get {
				return _rows[270];
			}
		}
		
		public Q_Chapter_6 none271 {
			get {
				return _rows[271];
			}
		}
		
		public Q_Chapter_6 none272 {
			get {
				return _rows[272];
			}
		}
		
		public Q_Chapter_6 none273 {
			get {
				return _rows[273];
			}
		}
		
		public Q_Chapter_6 none274 {
			get {
				return _rows[274];
			}
		}
		
		public Q_Chapter_6 none275 {
			get {
				// The accessors differ by failure mode. this[string] returns null on a miss,
				// ContainsKey returns false, and this[int] and the named properties such as
				// none275 throw IndexOutOfRangeException when the position is past the end.
				return _rows[275];
			}
		}
		
		public Q_Chapter_6 none276 {
			get {
				return _rows[276];
			}
		}
		
		public Q_Chapter_6 none277 {
			get {
				return _rows[277];
			}
		}
		
		public Q_Chapter_6 none278 {
			get {
				return _rows[278];
			}
		}
		
		public Q_Chapter_6 none279 {
			get {
				return _rows[279];
			}
		}
		
		public Q_Chapter_6 none280 {
			get {
				return _rows[280];
			}
		}
		
		public Q_Chapter_6 none281 {
			get {
				return _rows[281];
			}
		}
		
		public Q_Chapter_6 none282 {
			get {
				return _rows[282];
			}
		}
		
		public Q_Chapter_6 none283 {
			get {
				return _rows[283];
			}
		}
		
		public Q_Chapter_6 none284 {
			get {
				return _rows[284];
			}
		}
		
		public Q_Chapter_6 none285 {
			get {
				return _rows[285];
			}
		}
		
		public Q_Chapter_6 none286 {
			get {
				return _rows[286];
			}
		}
		
		public Q_Chapter_6 none287 {
			get {
				return _rows[287];
			}
		}
		
		public Q_Chapter_6 none288 {
			get {
				return _rows[288];
			}
		}
		
		public Q_Chapter_6 none289 {
			get {
				return _rows[289];
			}
		}
		
		public Q_Chapter_6 none290 {
			get {
				return _rows[290];
			}
		}
		
		public Q_Chapter_6 none291 {
			get {
				return _rows[291];
			}
		}
		
		public Q_Chapter_6 none292 {
			get {
				return _rows[292];
			}
		}
		
		public Q_Chapter_6 none293 {
			get {
				return _rows[293];
			}
		}
		
		public Q_Chapter_6 none294 {
			get {
				return _rows[294];
			}
		}
		
		public Q_Chapter_6 none295 {
			get {
				return _rows[295];
			}
		}
		
		public Q_Chapter_6 none296 {
			get {
				return _rows[296];
			}
		}
		
		public Q_Chapter_6 none297 {
			get {
				return _rows[297];
			}
		}
		
		public Q_Chapter_6 none298 {
			get {
				return _rows[298];
			}
		}
		
		public Q_Chapter_6 none299 {
			get {
				return _rows[299];
			}
		}
		
		public Q_Chapter_6 none300 {
			get {
				// Each property reads _rows at the moment of the call. So none300 reflects any
				// element assigned through the array returned by ToArray, even after the property
				// was first read.
				return _rows[300];
			}
		}
		
		public Q_Chapter_6 none301 {
			get {
				return _rows[301];
			}
		}
		
		public Q_Chapter_6 none302 {
			get {
				return _rows[302];
			}
		}
		
		public Q_Chapter_6 none303 {
			get {
				return _rows[303];
			}
		}
		
		public Q_Chapter_6 none304 {
			get {
				return _rows[304];
			}
		}
		
		public Q_Chapter_6 none305 {
			get {
				return _rows[305];
			}
		}
		
		public Q_Chapter_6 none306 {
			get {
				return _rows[306];
			}
		}
		
		public Q_Chapter_6 none307 {
			get {
				return _rows[307];
			}
		}
		
		public Q_Chapter_6 none308 {
			get {
				return _rows[308];
			}
		}
		
		public Q_Chapter_6 none309 {
			get {
				return _rows[309];
			}
		}
		
		public Q_Chapter_6 none310 {
			get {
				return _rows[310];
			}
		}
		
		public Q_Chapter_6 none311 {
			get {
				return _rows[311];
			}
		}
		
		public Q_Chapter_6 none312 {
			get {
				return _rows[312];
			}
		}
		
		public Q_Chapter_6 none313 {
			get {
				return _rows[313];
			}
		}
		
		public Q_Chapter_6 none314 {
			get {
				return _rows[314];
			}
		}
		
		public Q_Chapter_6 none315 {
			get {
				return _rows[315];
			}
		}
		
		public Q_Chapter_6 none316 {
			get {
				return _rows[316];
			}
		}
		
		public Q_Chapter_6 none317 {
			get {
				return _rows[317];
			}
		}
		
		public Q_Chapter_6 none318 {
			get {
				return _rows[318];
			}
		}
		
		public Q_Chapter_6 none319 {
			get {
				return _rows[319];
			}
		}
		
		public Q_Chapter_6 none320 {
			get {
				return _rows[320];
			}
		}
		
		public Q_Chapter_6 none321 {
			get {
				return _rows[321];
			}
		}
		
		public Q_Chapter_6 none322 {
			get {
				return _rows[322];
			}
		}
		
		public Q_Chapter_6 none323 {
			get {
				return _rows[323];
			}
		}
		
		public Q_Chapter_6 none324 {
			get {
				return _rows[324];
			}
		}
		
		public Q_Chapter_6 none325 {
			get {
				return _rows[325];
			}
		}
		
		public Q_Chapter_6 none326 {
			get {
				return _rows[326];
			}
		}
		
		public Q_Chapter_6 none327 {
			get {
				return _rows[327];
			}
		}
		
		public Q_Chapter_6 none328 {
			get {
				return _rows[328];
			}
		}
		
		public Q_Chapter_6 none329 {
			get {
				return _rows[329];
			}
		}
		
		public Q_Chapter_6 none330 {
			get {
				return _rows[330];
			}
		}
		
		public Q_Chapter_6 none331 {
			get {
				return _rows[331];
			}
		}
		
		public Q_Chapter_6 none332 {
			get {
				return _rows[332];
			}
		}
		
		public Q_Chapter_6 none333 {
			get {
				return _rows[333];
			}
		}
		
		public Q_Chapter_6 none334 {
			get {
				return _rows[334];
			}
		}
		
		public Q_Chapter_6 none335 {
			get {
				return _rows[335];
			}
		}
		
		public Q_Chapter_6 none336 {
			get {
				return _rows[336];
			}
		}
		
		public Q_Chapter_6 none337 {
			get {
				return _rows[337];
			}
		}
		
		public Q_Chapter_6 none338 {
			get {
				return _rows[338];
			}
		}
		
		public Q_Chapter_6 none339 {
			get {
				return _rows[339];
			}
		}
		
		public Q_Chapter_6 none340 {
			get {
				return _rows[340];
			}
		}
		
		public Q_Chapter_6 none341 {
			get {
				return _rows[341];
			}
		}
		
		public Q_Chapter_6 none342 {
			get {
				return _rows[342];
			}
		}
		
		public Q_Chapter_6 none343 {
			get {
				return _rows[343];
			}
		}
		
		public Q_Chapter_6 none344 {
			get {
				return _rows[344];
			}
		}
		
		public Q_Chapter_6 none345 {
			get {
				return _rows[345];
			}
		}
		
		public Q_Chapter_6 none346 {
			get {
				return _rows[346];
			}
		}
		
		public Q_Chapter_6 none347 {
			get {
				return _rows[347];
			}
		}
		
		public Q_Chapter_6 none348 {
			get {
				return _rows[348];
			}
		}
		
		public Q_Chapter_6 none349 {
			get {
				return _rows[349];
			}
		}
		
		public Q_Chapter_6 none350 {
			get {
				return _rows[350];
			}
		}
		
		public Q_Chapter_6 none351 {
			get {
				return _rows[351];
			}
		}
		
		public Q_Chapter_6 none352 {
			get {
				return _rows[352];
			}
		}
		
		public Q_Chapter_6 none353 {
			get {
				return _rows[353];
			}
		}
		
		public Q_Chapter_6 none354 {
			get {
				return _rows[354];
			}
		}
		
		public Q_Chapter_6 none355 {
			get {
				return _rows[355];
			}
		}
		
		public Q_Chapter_6 none356 {
			get {
				// none356 is the highest fixed index. All 357 named properties (none plus none01
				// through none356) can be read without throwing only when Length is at least 357.
				// none356 is the last row only when Length is exactly 357.
				return _rows[356];
			}
		}
	}
}
