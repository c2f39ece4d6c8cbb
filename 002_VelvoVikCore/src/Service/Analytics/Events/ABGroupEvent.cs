/*
 * Carries the test and group ids that ABGroupDataSource reports, and Reset clears both to null so
 * the event can be reused.
 */
namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    public sealed class ABGroupEvent : IGameEvent
    {
        public void Reset()
        {
            TestID = null;
            GroupID = null;
        }

        public string TestID { get; set; }

        public string GroupID { get; set; }
    }
}
