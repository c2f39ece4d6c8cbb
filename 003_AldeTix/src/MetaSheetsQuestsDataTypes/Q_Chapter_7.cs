/*
 * Holds one record as nine public string fields: four identifiers (line, sequence, sub-sequence
 * and command) and five positional arguments, arg1 through arg5.
 */
namespace MetaSheetsQuestsDataTypes {
    public class Q_Chapter_7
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
        
        /// <summary>
        /// Leaves every field at its default of null.
        /// </summary>
        public Q_Chapter_7()
        {
        }
        
        /// <summary>
        /// Copies each argument into the field of the same name with no validation, so null or
        /// empty strings are stored exactly as given.
        /// </summary>
        public Q_Chapter_7(string lineId, string sequenceId, string subSequenceId, string commandId, string arg1, string arg2, string arg3, string arg4, string arg5)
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
