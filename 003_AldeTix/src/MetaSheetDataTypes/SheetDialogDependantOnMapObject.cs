using System.Collections;

namespace MetaSheetDataTypes {
	/// <summary>
	/// Table of DialogDependantOnMapObject rows. The authored rows of this sheet are not part of the sources, so Init
	/// leaves it empty.
	/// </summary>
	public class SheetDialogDependantOnMapObject : IEnumerable {
		DialogDependantOnMapObject[] _rows = new DialogDependantOnMapObject[0];

		public void Init() {
			_rows = new DialogDependantOnMapObject[0];
		}

		public IEnumerator GetEnumerator() { return _rows.GetEnumerator(); }
	}
}
