/*
 * Dispatches a StartAnalyticsEvent whose timespanID is the given object id, and finishes at once.
 * Skipping sends nothing, so fast-forwarded runs record no start for that timespan.
 */
using AldeTix.Core.Service.State;
using AldeTix.Scripts.Taxonomy;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class StartAnalyticsTimerCommand : Command
    {
        private string objectId;
        public StartAnalyticsTimerCommand(string argObjectId)
        {
            objectId = argObjectId;
        }

        public override void Start()
        {
            ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e => e.timespanID = objectId);
        }

        public override void Update()
        {
        }

        public override bool IsDone => true;

        public override void FastForward()
        {
            //not needed
        }
    }
}
