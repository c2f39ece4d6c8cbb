/*
 * Quest script data kept as rows of strings, each with a line id, sequence and subsequence ids, a
 * command id and five arguments. SheetQ_Chapter_10 holds those rows in one array that Init fills,
 * and serves them by position, by lineId, as the raw array, at random, or through its own
 * enumerator. Call Init before reading rows.
 */
namespace MetaSheetsQuestsDataTypes
{
	public class Q_Chapter_10 
	{
		public string lineId;
		public string sequenceId;
		public string subSequenceId;
		public string commandId;
		public string arg1;
		public string arg2;
		public string arg3;
		public string arg4;
		public string arg5;
		
		public Q_Chapter_10(){}

		public Q_Chapter_10 (string lineId, string sequenceId, string subSequenceId, string commandId, string arg1, string arg2, string arg3, string arg4, string arg5)
		{
						this.lineId = lineId;
						this.sequenceId = sequenceId;
						this.subSequenceId = subSequenceId;
						this.commandId = commandId;
						this.arg1 = arg1;
						this.arg2 = arg2;
						this.arg3 = arg3;
						this.arg4 = arg4;
						this.arg5 = arg5;
		}
	}
	
	public class SheetQ_Chapter_10 : System.Collections.IEnumerable
	{
		public System.DateTime updated = new System.DateTime(2019, 4, 17, 23, 3, 41);
		/// <summary>
		/// One "type Name" entry per row field, in the same order as the constructor parameters.
		/// </summary>
		public readonly string[] labels = new string[] { "string LineId", "string SequenceId", "string SubSequenceId", "string CommandId", "string Arg1", "string Arg2", "string Arg3", "string Arg4", "string Arg5" };
		
		/// <summary>
		/// Until Init replaces it, this holds a single null slot, so Length is 1 and none returns
		/// null.
		/// </summary>
		private Q_Chapter_10[] _rows = new Q_Chapter_10[1];

		public SheetQ_Chapter_10 () {}

		public void Init ()
		{
			_rows = new Q_Chapter_10[] {
				new Q_Chapter_10 (
			          "none",
					  "Ch10_Intro",
					  string.Empty,
					  "CameraGoToPosition",
					  "-7.5,7.0,9.4",
					  "2",
					  string.Empty,
					  string.Empty,
					  string.Empty
				)
			};
		}

		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new SheetEnumerator (this);
		}
		
		public int Length {
			get {
				return _rows.Length;
			}
		}
		
		public Q_Chapter_10 this [int index] {
			get {
				return _rows[index];
			}
		}

		/// <summary>
		/// Scans in order and returns the first row whose lineId equals id, or null if none does;
		/// later rows with the same lineId are never returned here.
		/// </summary>
		public Q_Chapter_10 this [string id] {
			get {
				for (int i = 0; i < _rows.Length; i++) {
					if (_rows[i].lineId == id) {
						return _rows[i];
					}
				}
				return null;
			}
		}

		public bool ContainsKey (string key)
		{
			for (int i = 0; i < _rows.Length; i++) {
					if (_rows[i].lineId == key) {
						return true;
					}
				}
			return false;	
		} 
		
		/// <summary>
		/// Hands back the internal array itself, so changes to its slots change the sheet.
		/// </summary>
		public Q_Chapter_10 [] ToArray () { return _rows; }
		
		/// <summary>
		/// The int overload of Range excludes its upper bound, giving an index from 0 to Length -
		/// 1.
		/// </summary>
		public Q_Chapter_10 Random () {
			return _rows[UnityEngine.Random.Range (0, _rows.Length)];
		}
		
		
		/// <summary>
		/// Reads position 0, not a lookup by lineId.
		/// </summary>
		public Q_Chapter_10 none {
			get {
				return _rows[0];
			}
		}
	
		
		/// <summary>
		/// idx starts at -1; with one row, MoveNext returns true once and then false, and Current
		/// is valid only after a true result.
		/// </summary>
		private class SheetEnumerator : System.Collections.IEnumerator {
			private SheetQ_Chapter_10 t;
			private int idx = -1;
			public SheetEnumerator (SheetQ_Chapter_10 t) { this.t = t; }
			public bool MoveNext () {
				if (idx < t._rows.Length - 1) {
					idx++;
					return true;
				}
				return false;
			}
			public void Reset () { idx = -1; }
			public object Current { get { return t._rows[idx]; } }

		}
	
	}
	
	/// <summary>
	/// Same nine string fields and constructor order as Q_Chapter_10.
	/// </summary>
	public class Q_VelvoVikPlayground 
	{
		public string lineId;
		public string sequenceId;
		public string subSequenceId;
		public string commandId;
		public string arg1;
		public string arg2;
		public string arg3;
		public string arg4;
		public string arg5;

		public Q_VelvoVikPlayground(){}

		public Q_VelvoVikPlayground (string lineId, string sequenceId, string subSequenceId, string commandId, string arg1, string arg2, string arg3, string arg4, string arg5)
		{
						this.lineId = lineId;
						this.sequenceId = sequenceId;
						this.subSequenceId = subSequenceId;
						this.commandId = commandId;
						this.arg1 = arg1;
						this.arg2 = arg2;
						this.arg3 = arg3;
						this.arg4 = arg4;
						this.arg5 = arg5;
		}
	}

}
