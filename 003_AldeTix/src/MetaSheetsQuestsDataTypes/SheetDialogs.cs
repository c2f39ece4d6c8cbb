using System.Collections;

namespace MetaSheetsQuestsDataTypes {
	/// <summary>
	/// Table of Dialogs rows. The authored rows of this sheet are not part of the sources, so Init
	/// leaves it empty.
	/// </summary>
	public class SheetDialogs : IEnumerable {
		Dialogs[] _rows = new Dialogs[0];

		public void Init() {
			_rows = new Dialogs[0];
		}

		public IEnumerator GetEnumerator() { return _rows.GetEnumerator(); }
	}
}
