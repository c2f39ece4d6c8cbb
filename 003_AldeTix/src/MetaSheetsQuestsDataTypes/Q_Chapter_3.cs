/*
 * Holds one row of nine string values, which can be filled all at once through the constructor or
 * field by field.
 */
using System;
namespace MetaSheetsQuestsDataTypes
{
   /// <summary>
   /// Marks the type as serializable, so runtime serializers can process its public fields.
   /// </summary>
   [Serializable]
   public class Q_Chapter_3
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
     /// Leaves every field null, for callers that assign fields afterwards.
     /// </summary>
     public Q_Chapter_3 () {
     }
 
     public Q_Chapter_3 (string lineId, string sequenceId, string subSequenceId, string commandId, string arg1, string arg2, string arg3, string arg4, string arg5) {
       // "this." is needed because each parameter shares its field's name.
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
