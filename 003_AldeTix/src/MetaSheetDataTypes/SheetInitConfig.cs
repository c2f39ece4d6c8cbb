using System.Collections;

namespace MetaSheetDataTypes {
	/// <summary>
	/// Table of InitConfig rows. The authored rows of this sheet are not part of the sources, so Init
	/// leaves it empty.
	/// </summary>
	public class SheetInitConfig : IEnumerable {
		InitConfig[] _rows = new InitConfig[0];

		public void Init() {
			_rows = new InitConfig[0];
		}

		public IEnumerator GetEnumerator() { return _rows.GetEnumerator(); }
	}
}
