/*
 * Holds one row of nine string fields. No field is checked, trimmed or converted, so every value
 * keeps the exact text it was given.
 */
namespace MetaSheetsQuestsDataTypes
{
   
    public class Q_Chapter_9
    {
        public string lineId, sequenceId, subSequenceId, commandId, arg1, arg2, arg3, arg4, arg5;
        /// <summary>
        /// Leaves all nine fields null until they are assigned one by one.
        /// </summary>
        public Q_Chapter_9()
        {
        }
        /// <summary>
        /// Each argument goes to the field of the same name in the same order; a null or empty
        /// string is stored as it is.
        /// </summary>
        public Q_Chapter_9(string lineId, string sequenceId, string subSequenceId, string commandId, string arg1, string arg2, string arg3, string arg4, string arg5)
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
