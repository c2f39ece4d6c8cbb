/*
 * Holds one record of nine strings, four identifiers and five arguments, set all at once or field
 * by field.
 */
namespace MetaSheetsQuestsDataTypes
{
public class Q_Chapter_4
{
	public Q_Chapter_4(){}
	/// <summary>
	/// Copies each parameter into its same-named field unchecked; nulls are kept as given.
	/// </summary>
	public Q_Chapter_4(string lineId, string sequenceId, string subSequenceId, string commandId, string arg1, string arg2, string arg3, string arg4, string arg5){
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
	public string lineId;
	public string sequenceId;
	public string subSequenceId;
	public string commandId;
	public string arg1;
	public string arg2;
	public string arg3;
	public string arg4;
	public string arg5;
}
}
