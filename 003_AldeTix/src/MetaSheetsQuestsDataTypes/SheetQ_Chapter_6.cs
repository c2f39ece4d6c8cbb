/*
 * Holds a sheet's update timestamp, typed column labels and a fixed-size row array, and declares
 * the sheet enumerable.
 */
namespace MetaSheetsQuestsDataTypes {
    public partial class SheetQ_Chapter_6 : System.Collections.IEnumerable {
        public System.DateTime updated = new System.DateTime(2019, 4, 17, 23, 3, 41);
        public readonly string[] labels = { "string LineId", "string SequenceId", "string SubSequenceId", "string CommandId", "string Arg1", "string Arg2", "string Arg3", "string Arg4", "string Arg5" };
        /// <summary>
        /// Elements start null until assigned; the length is fixed at creation.
        /// </summary>
        Q_Chapter_6[] _rows = new Q_Chapter_6[827];
    }
}
