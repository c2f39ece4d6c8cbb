/*
 * Dispatches a StopAnalyticsEvent with the given object id as timespanID and finishes at once;
 * skipping sends nothing.
 */
using VelvoVik.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.Taxonomy;
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class StopAnalyticsTimerCommand : Command
    {
        private string objectId;
        [Inject] private IEventService eventService;

        public StopAnalyticsTimerCommand(string argObjectId)
        {
            objectId = argObjectId;
        }

        public override void Start()
        {
            // The id should match the one given to StartAnalyticsTimerCommand so both events refer
            // to the same timespan.
            ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => e.timespanID = objectId);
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
