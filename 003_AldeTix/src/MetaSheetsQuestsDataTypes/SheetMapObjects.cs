using System.Collections;

namespace MetaSheetsQuestsDataTypes {
	/// <summary>
	/// Table of MapObjects rows. The authored rows of this sheet are not part of the sources, so Init
	/// leaves it empty.
	/// </summary>
	public class SheetMapObjects : IEnumerable {
		MapObjects[] _rows = new MapObjects[0];

		public void Init() {
			_rows = new MapObjects[0];
		}

		public IEnumerator GetEnumerator() { return _rows.GetEnumerator(); }
	}
}
