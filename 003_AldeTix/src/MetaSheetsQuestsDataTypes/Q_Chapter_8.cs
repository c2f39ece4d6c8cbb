/*
 * Holds one row of chapter command data as nine public string fields, set one by one after the
 * empty constructor or all at once by the positional one.
 */
using System;
using UnityEngine;

namespace MetaSheetsQuestsDataTypes {
  /// <summary>
  /// Unity's serializer can store these public fields.
  /// </summary>
  [Serializable]
  public class Q_Chapter_8 {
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
    /// Every field stays null until assigned.
    /// </summary>
    public Q_Chapter_8(){

    }

    /// <summary>
    /// All arguments are strings in field order, so swapped arguments still compile.
    /// </summary>
    public Q_Chapter_8(string lineId,string sequenceId,string subSequenceId,string commandId,string arg1,string arg2,string arg3,string arg4,string arg5){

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
