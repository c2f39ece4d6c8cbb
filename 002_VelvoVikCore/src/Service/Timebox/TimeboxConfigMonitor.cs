/*
 * Applies the remote "events" config to the running timebox events. Each change cancels any update
 * still waiting, then a coroutine waits for the injected validator to pass and parses every entry
 * into a Remote-sourced config keyed by its entry key. It then reconciles that config against the
 * tracker's Remote events: events missing from the config are removed, events whose window
 * contains now and that are not yet active are added, and later ones are queued. A second
 * coroutine drains the queue, adding each event when its start time arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using gs.data;

using VelvoVik.Core.Bootstrap;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Timebox;
using VelvoVik.Core.Service.Timebox.Config;
using VelvoVik.Core.Service.Timebox.State;
using VelvoVik.Core.Utilities;
using static VelvoVik.Core.Utilities.Extensions.ListExtensions;
using VelvoVik.Core.Utilities.Validators;

namespace VelvoVik.Core.Service.Timebox
{
    [CreateAssetMenu(fileName = "TimeboxConfigMonitor", menuName = "UC/Bootstrap/Timebox Config Monitor")]
    public sealed class TimeboxConfigMonitor : ConfigBootableObject
    {
        private const string KEY_EVENTS = "events";

        // Dependencies

        [Zenject.Inject]
        private ITimeboxService timeboxService;
        [Zenject.Inject]
        private IAsyncService asyncService;
        [Zenject.Inject]
        private TimeboxTracker tracker;
        [Zenject.Inject]
        private IActionValidator updateValidator;

        // Members

        private readonly List<ITimeboxEventConfig> pendingEvents = new List<ITimeboxEventConfig>();

        private IEnumerator coroutine;
        private IEnumerator waitCoroutine;


        public TimeboxConfigMonitor()
        {
        }

        protected override string Key { get { return KEY_EVENTS; } }

        /// <summary>
        /// Restarting the wait means only the latest data is applied, and a change arriving while
        /// an earlier one still waits replaces it.
        /// </summary>
        protected override void HandleConfigChange(IDictionary<string, object> data)
        {
            if (waitCoroutine != null)
            {
                asyncService.Stop(waitCoroutine);
            }

            waitCoroutine = asyncService.Run(WaitAndUpdateConfig(data));
        }

        private void RemoveStaleEvents(Dictionary<string, ITimeboxEventConfig> configEvents, List<ITimeboxEventState> activeEvents)
        {
            // activeEvents is a copy taken with ToList, so removing through the service does not
            // change the sequence being enumerated.
            var staleEvents = activeEvents.Where(state => !configEvents.ContainsKey(state.ID));
            foreach (ITimeboxEventState state in staleEvents)
            {
                timeboxService.RemoveEvent(state.ID);
            }
        }

        private void StartNewEvents(Dictionary<string, ITimeboxEventConfig> configEvents, List<ITimeboxEventState> activeEvents)
        {
            long now = Utilities.DateTime.GetUnixTime();
            // The window is half-open: with now 1000, an event with start 900 and end 1000 is not
            // started, while one with end 1001 is.
            var start = configEvents
                .Where(pair => !activeEvents.Any(state => state.ID == pair.Key))
                .Select(pair => pair.Value)
                .Where(config => now >= config.StartTime && now < config.EndTime);

            foreach (ITimeboxEventConfig item in start)
            {
                timeboxService.AddEvent(item);
            }
        }

        private void EnqueuePendingEvents(Dictionary<string, ITimeboxEventConfig> configEvents)
        {
            long now = Utilities.DateTime.GetUnixTime();

            // Each config update replaces the whole queue and its coroutine, so events dropped
            // from the config are never started later.
            pendingEvents.Clear();

            if (coroutine != null)
            {
                asyncService.Stop(coroutine);
                coroutine = null;
            }

            pendingEvents.AddRange(configEvents.Where(pair => pair.Value.StartTime > now).Select(pair => pair.Value));
            if (pendingEvents.Count > 0)
            {
                // Sorted by start time so WaitForPendingEvents only ever looks at the head.
                pendingEvents.SortOn(config => config.StartTime);
                coroutine = asyncService.Run(WaitForPendingEvents());
            }
        }

        private IEnumerator WaitForPendingEvents()
        {
            while (pendingEvents.Count > 0)
            {
                long now = Utilities.DateTime.GetUnixTime();
                // The difference is waited on as seconds, so a head start of 1060 at now 1000
                // waits 60 and then rechecks. Events whose start has come are added and popped
                // without waiting, so several with the same start are added in one pass.
                long delta = pendingEvents[0].StartTime - now;
                if (delta > 0)
                {
                    yield return new WaitForSeconds(delta);
                }
                else
                {
                    timeboxService.AddEvent(pendingEvents[0]);
                    pendingEvents.RemoveAt(0);
                }
            }

            coroutine = null;
        }

        private IEnumerator WaitAndUpdateConfig(IDictionary<string, object> data)
        {
            yield return new WaitUntil(updateValidator.IsValid);

            var configEvents = new Dictionary<string, ITimeboxEventConfig>();
            if (data != null)
            {
                foreach (KeyValuePair<string, object> item in data)
                {
                    IDictionary<string, object> value = item.Value as IDictionary<string, object>;

                    // start_time is optional and defaults to 0, so such an event is started at
                    // once if now is before its end time.
                    configEvents.Add(item.Key, new TimeboxEventConfig
                    {
                        ID = item.Key,
                        Source = TimeboxEventSource.Remote,
                        Name = Data.Get<string>(value, "name"),
                        StartTime = Data.Opt(value, "start_time", 0L),
                        EndTime = Data.Get<long>(value, "end_time"),
                    });
                }
            }

            yield return null;

            // Stop all events which are no longer in the config
            List<ITimeboxEventState> activeEvents = tracker.State.Items.Where(state => state.Source == TimeboxEventSource.Remote).ToList();
            RemoveStaleEvents(configEvents, activeEvents);

            StartNewEvents(configEvents, activeEvents);
            EnqueuePendingEvents(configEvents);

            waitCoroutine = null;
        }
    }
}
