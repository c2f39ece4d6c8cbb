/*
 * Describes a failed purchase from a PurchaseFailureEvent: a fixed error code, plus the failure
 * reason both as text and as an int.
 */
namespace VelvoVik.Core.Service.Analytics.Data
{
    using Store;

    /// <summary>
    /// Contextual data source.
    /// </summary>
    public class PurchaseFailureDataSource : AnalyticsDataSource
    {
        // Data keys
        private const string ERROR_CD = "error_cd";
        private const string ERROR_DESCRIPTION = "error_desc";
        private const string EXTERNAL_ERROR_CD = "external_error_cd";

        [DataProvider(ERROR_CD)]
        private object ErrorCD(PurchaseFailureEvent gameEvent)
        {
            // The same code is reported for every failure, and the detail is carried by the other
            // two keys.
            return "transaction_failure";
        }

        [DataProvider(ERROR_DESCRIPTION)]
        private object ErrorDescription(PurchaseFailureEvent gameEvent)
        {
            return gameEvent.failure.Reason.ToString();
        }

        [DataProvider(EXTERNAL_ERROR_CD)]
        private object ExternalErrorCD(PurchaseFailureEvent gameEvent)
        {
            // The cast gives the numeric form of the same reason that ErrorDescription reports as
            // text, so both describe one failure.
            return (int)gameEvent.failure.Reason;
        }
    }
}
