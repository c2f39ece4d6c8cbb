/// <summary>
/// Describes a sheet by its sheet and worksheet names, plus its rows as an array of T.
/// </summary>
public interface IBalancingSheet<T>
{
    string SheetName { get; set; }

    string WorksheetName { get; set; }

    T[] DataArray { get; set; }
}
