/*
 * Toggles with connectivity, starting from the connection service's Connected value. It then
 * listens to blockade start and stop events. Whenever one includes the Connection bit, it passes
 * true for a stop and false for a start.
 */
using VelvoVik.Core.Component;
using VelvoVik.Core.Service.Blockade;
using Zenject;

namespace VelvoVik.Core.Service.Connection
{
    public class ConnectionUpdater : ToggleOnStateChange
    {
        [Inject]
        private IEventService eventService;
        [Inject]
        private IConnectionService connection;

        protected override void Initialize()
        {
            ProcessStateChange(connection.Connected);

            eventService.Persistent.AddEventHandler<StartBlockadeEvent>(OnBlockadeEvent);
            eventService.Persistent.AddEventHandler<StopBlockadeEvent>(OnBlockadeEvent);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // The handlers were added to the persistent registry, so they must be removed here
            // when the component is destroyed.
            eventService.RemoveEventHandler<StartBlockadeEvent>(OnBlockadeEvent);
            eventService.RemoveEventHandler<StopBlockadeEvent>(OnBlockadeEvent);
        }

        private void OnBlockadeEvent(BlockadeEvent gameEvent)
        {
            if (gameEvent.Contains(BlockadeType.Connection))
            {
                ProcessNewStateChange(gameEvent is StopBlockadeEvent);
            }
        }
    }
}
