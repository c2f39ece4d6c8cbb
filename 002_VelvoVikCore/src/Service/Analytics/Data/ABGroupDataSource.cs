/*
 * Supplies the group_id and test_id keys from an ABGroupEvent through DataProvider-tagged methods,
 * which the base class binds by reflection.
 */
namespace VelvoVik.Core.Service.Analytics.Data
{
    using Events;

    /// <summary>
    /// AB group data source.
    /// </summary>
    public class ABGroupDataSource : AnalyticsDataSource
    {
        // Data keys
        private const string GROUP_ID = "group_id";
        private const string TEST_ID = "test_id";

        [DataProvider(GROUP_ID)]
        private object GroupID(ABGroupEvent gameEvent)
        {
            // Returned as-is, so a reset event yields null.
            return gameEvent.GroupID;
        }

        [DataProvider(TEST_ID)]
        private object TestID(ABGroupEvent gameEvent)
        {
            return gameEvent.TestID;
        }
    }
}
