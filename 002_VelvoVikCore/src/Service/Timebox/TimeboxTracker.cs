/*
 * Keeps a collection of named, time-limited event states and announces when a name becomes active
 * or stops being active. Each lookup first purges states whose end time has passed, so queries
 * only see live entries. One lazy query over the state's items filters by the searchName field.
 * Callers set that field and then enumerate, which is how FindEventStates, AddEvent and
 * RemoveExpiredEvents share one filter. After the state reloads, started and finished events are
 * also dispatched by comparing the names present before and after.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Service.Timebox.Config;
using VelvoVik.Core.Service.Timebox.Events;
using VelvoVik.Core.Service.Timebox.State;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Algorithms;
using Zenject;
using DateTime = VelvoVik.Core.Utilities.DateTime;

namespace VelvoVik.Core.Service.Timebox
{
    public sealed class TimeboxTracker
    {
        [Inject]
        private IEventService eventService;

        public ITimeboxState State { get; private set; }

        /// <summary>
        /// This is a lazy LINQ query. It reads searchName each time it is enumerated, not when it
        /// was built.
        /// </summary>
        private readonly IEnumerable<ITimeboxEventState> searchByName;
        private string searchName;

        [Inject]
        public TimeboxTracker(ITimeboxState state)
        {
            State = state;
            searchByName = state.Items.Where(i => i.Name == searchName);

            // Subscribing here lets the tracker compare names across every later reload.
            state.OnBeginLoad += OnStateBeginLoad;
        }

        public bool IsActive(string name)
        {
            // A null result from FindEventState means no unexpired state has this name.
            return FindEventState(name) != null;
        }

        public ITimeboxEventState FindEventState(string name)
        {
            return FindLatestOf(FindEventStates(name));
        }

        public static ITimeboxEventState FindLatestOf(IEnumerable<ITimeboxEventState> states)
        {
            // Picks the state with the greatest EndTime, which is the one that lasts longest.
            return Selection.Maximum(states, i => i.EndTime);
        }

        public IEnumerable<ITimeboxEventState> FindEventStates(string name)
        {
            RemoveExpiredEvents();
            searchName = name;
            // Returns the shared query. If searchName later changes, through another lookup or
            // through expiry removal, what this sequence yields changes too.
            return searchByName;
        }

        public bool AddEvent(ITimeboxEventConfig config, TimeboxEventStrategy strategy)
        {
            var previousEvents = FindEventStates(config.Name);
            // Computed before the new state is created, so it reflects only earlier unexpired
            // events. The method returns true only when this name had none.
            var isFirstInstance = !previousEvents.Any();
            var created = false;

            if (IsValid(config))
            {
                long now = DateTime.GetUnixTime();
                // The strategy decides the end time from the config and any existing states of the
                // same name.
                long endTime = strategy.ProcessForEndTime(config, previousEvents);

                // An end time at or before now creates nothing and returns false. For example,
                // endTime 1000 with now 1000 is rejected.
                if (now < endTime)
                {
                    var eventState = State.CreateNew();

                    eventState.Name = config.Name;
                    eventState.ID = config.ID;
                    eventState.EndTime = endTime;
                    eventState.Source = config.Source;
                    created = true;
                }
            }

            if (isFirstInstance && created)
            {
                DispatchStartedEvent(config.Name);
            }

            return isFirstInstance && created;
        }

        public void RemoveEvent(string id)
        {
            // Only the first state with this ID is removed.
            var state = State.Items.FirstOrDefault(i => i.ID == id);
            if (state != null)
            {
                State.Remove(state);

                // IsActive purges expired states first. A finished event then goes out only when
                // no other live state shares the name.
                if (!IsActive(state.Name))
                {
                    DispatchFinishedEvent(state.Name);
                }
            }
        }

        public void RemoveExpiredEvents()
        {
            if (State.Count <= 0)
            {
                return;
            }

            long now = DateTime.GetUnixTime();
            // The query is lazy, so each FirstOrDefault below rescans the current items. That lets
            // the loop remove one match per pass, and enumeration has already stopped before
            // Remove is called.
            var doomedList = State.Items.Where(i => i.EndTime <= now);

            ITimeboxEventState doomed = null;
            do
            {
                doomed = doomedList.FirstOrDefault();

                if (doomed != null)
                {
                    searchName = doomed.Name;
                    State.Remove(doomed);

                    // searchName now holds the removed state's name, so this asks whether any
                    // other state with that name remains.
                    if (!searchByName.Any())
                    {
                        DispatchFinishedEvent(searchName);
                    }
                }
            } while (doomed != null);
        }

        /// <summary>
        /// Both ID and Name must be non-empty. An invalid config yields no state and a false result
        /// from AddEvent.
        /// </summary>
        private bool IsValid(ITimeboxEventConfig config)
        {
            return !string.IsNullOrEmpty(config.ID) 
                && !string.IsNullOrEmpty(config.Name);
        }

        private void DispatchStartedEvent(string name)
        {
            eventService.Dispatch<TimeboxEventStartedEvent>(e => e.Name = name);
        }

        private void DispatchFinishedEvent(string name)
        {
            eventService.Dispatch<TimeboxEventFinishedEvent>(e => e.Name = name);
        }

        #region State Events

        private void OnStateBeginLoad()
        {
            // Snapshot of the names present before the load replaces the items.
            var preEvents = GetEventSet();
            // Declared before assignment so the lambda can unsubscribe itself, which makes it run
            // for one load only.
            Action callback = null;
            callback = () =>
            {
                State.OnFinishLoad -= callback;
                RemoveExpiredEvents();
                var postEvents = GetEventSet();

                // Names present before but gone afterwards get a finished event, and names new
                // after the load get a started event. Names present in both get nothing.
                foreach (var pre in preEvents)
                {
                    if (!postEvents.Contains(pre))
                    {
                        DispatchFinishedEvent(pre);
                    }
                }

                foreach (var post in postEvents)
                {
                    if (!preEvents.Contains(post))
                    {
                        DispatchStartedEvent(post);
                    }
                }
            };
            State.OnFinishLoad += callback;
        }

        private HashSet<string> GetEventSet()
        {
            var result = new HashSet<string>();
            foreach (var state in State.Items)
            {
                result.Add(state.Name);
            }
            return result;
        }

        #endregion
    }
}
