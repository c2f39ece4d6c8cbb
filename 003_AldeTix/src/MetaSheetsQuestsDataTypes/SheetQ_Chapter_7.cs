using System.Collections;

namespace MetaSheetsQuestsDataTypes {
	/// <summary>
	/// Table of Q_Chapter_7 rows. The authored rows of this sheet are not part of the sources, so Init
	/// leaves it empty.
	/// </summary>
	public class SheetQ_Chapter_7 : IEnumerable {
		Q_Chapter_7[] _rows = new Q_Chapter_7[0];

		public void Init() {
			_rows = new Q_Chapter_7[0];
		}

		public IEnumerator GetEnumerator() { return _rows.GetEnumerator(); }
	}
}
