namespace VelvoVik.Core.Service.Analytics.Events
{
    /// <summary>
    /// Marks events after which the item balance is reported.
    /// </summary>
    public interface IItemBalanceEvent
    {
    }
}
