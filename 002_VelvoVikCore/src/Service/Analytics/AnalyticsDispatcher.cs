/*
 * Turns game events into backend analytics calls. Once the backend client future resolves,
 * Initialize resolves each configured event name to a runtime type. It groups the definitions by
 * that type and registers OnEvent as a handler, so one game event can produce several analytics
 * ids. For each definition, GetEventValues fills a pooled dictionary by asking the first data
 * source that provides each key, and HandleEvent tracks it or queues it while the SDK reference is
 * null. Definitions marked Flush start a Flush coroutine, which waits out low-performance
 * blockades, flushes the SDK and then returns the live value dictionaries to the pool.
 */
namespace VelvoVik.Core.Service.Analytics
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using gs.analytics;
    using Core.Event;
    using Utilities;
    using Utilities.Pool;
    using Logging;
    using Blockade;
    using Zenject;
    using Debug = UnityEngine.Debug;

    public sealed class AnalyticsDispatcher : IAnalyticsService, ISharedService
    {
        /// <summary>
        /// Pairs an analytics id with its value dictionary while the SDK reference is null. The
        /// dictionary is also held in liveEventValues, so it is not reused until a flush releases
        /// it.
        /// </summary>
        private struct BufferedEvent
        {
            public string ID;
            public Dictionary<string, object> values;
        }

        [Inject]
        private IAsyncService async;

        [Inject]
        private IBlockadeService blockade;

        [Inject]
        private ILogger logger;

        [Inject]
        private IEventService eventService;

        // Event to backend event mappings.
        private readonly Dictionary<Type, List<AnalyticsEventDefinitions.AnalyticsEvent>> eventMap = new Dictionary<Type, List<AnalyticsEventDefinitions.AnalyticsEvent>>();

        // The underlying backend SDK.
        private Analytics analytics;

        // The analytics data sources.
        private List<IAnalyticsDataSource> dataSources;

        // A cache of which data sources provide which keys.
        private readonly Dictionary<string, IAnalyticsDataSource> dataSourceCache = new Dictionary<string, IAnalyticsDataSource>();

        // Pools the dictionaries used to move event data from the sources to the backend.
        private readonly ObjectPool<Dictionary<string, object>> eventValuePool = new ObjectPool<Dictionary<string, object>>();

        // Stores the live event values until they are returned to their pool.
        private readonly List<Dictionary<string, object>> liveEventValues = new List<Dictionary<string, object>>();

        // Buffers events that are fired before the backend is ready to record them.
        private readonly Queue<BufferedEvent> eventBuffer = new Queue<BufferedEvent>();

        // Tracks if the backend analytics SDK is in the middle of flushing, to prevent repeat flushes.
        private bool flushing;

        [Inject]
        public AnalyticsDispatcher(Future<gs.Client> futureBackend, AnalyticsEventDefinitions eventDefinitions, List<IAnalyticsDataSource> dataSources)
        {
            // GetDataSource checks these in list order, so when two sources provide the same key
            // the earlier one wins.
            this.dataSources = dataSources;
            futureBackend.WithValue((backend) =>
            {
                analytics = backend.Analytics;
                // Handlers are registered only inside this callback, so no game event is mapped to
                // analytics before the backend client exists and analytics has been set.
                Initialize(eventDefinitions.Events);
            });
        }

        private void Initialize(AnalyticsEventDefinitions.AnalyticsEvent[] events)
        {
            foreach (var analyticsEvent in events)
            {
                // Builds "EventName, Assembly" so that Type.GetType can find types in other
                // assemblies. It returns null rather than a type when the name can't be resolved.
                var type = Type.GetType(string.Format("{0}, {1}", analyticsEvent.EventName, analyticsEvent.Assembly));

                if (type != null)
                {
                    // Allow multiple ids per event.
                    if (!eventMap.ContainsKey(type))
                    {
                        eventMap.Add(type, new List<AnalyticsEventDefinitions.AnalyticsEvent>());
                    }

                    eventMap[type].Add(analyticsEvent);

                    // Registers the shared OnEvent handler, which looks the definitions up again
                    // by the event's runtime type.
                    eventService.Persistent.AddEventHandler(type, OnEvent);
                }
                else
                {
                    // A definition whose type can't be resolved is skipped with a warning and
                    // produces no analytics.
                    logger.Warning("Dynamic event is looking for missing event type {0} in class {1}.", analyticsEvent.EventName, GetType().Name);
                }
            }
        }

        private void HandleEvent(AnalyticsEventDefinitions.AnalyticsEvent analyticsEvent, IGameEvent gameEvent)
        {
            // Values are gathered when the event fires, even if the event is buffered, so they
            // reflect that moment rather than the send time.
            Dictionary<string, object> values = GetEventValues(analyticsEvent, gameEvent);

            if (analytics != null)
            {
                // Analytics exists. Report all queued up events.
                while (eventBuffer.Count > 0)
                {
                    // Buffered events are sent first, in the order they fired, so the backend
                    // receives them before the current event.
                    var queuedEvent = eventBuffer.Dequeue();
                    analytics.TrackEvent(queuedEvent.ID, queuedEvent.values);
                }

                analytics.TrackEvent(analyticsEvent.ID, values);

                // The flushing flag stops a second Flush coroutine from starting while one is
                // still waiting, so back-to-back flush events share a single SDK flush.
                if (!flushing && analyticsEvent.Flush)
                {
                    async.Run(Flush());
                }
            }
            else
            {
                // Analytics doesn't exist yet. Enqueue the event for later.
                BufferedEvent queuedEvent = new BufferedEvent
                {
                    ID = analyticsEvent.ID,
                    values = values
                };

                eventBuffer.Enqueue(queuedEvent);
            }
        }

        private void OnEvent(IGameEvent gameEvent)
        {
            // Keys on the exact runtime type, matching what Initialize registered, and handles
            // each definition for that type in configuration order.
            foreach (var analyticsEvent in eventMap[gameEvent.GetType()])
            {
                HandleEvent(analyticsEvent, gameEvent);
            }
        }

        private Dictionary<string, object> GetEventValues(AnalyticsEventDefinitions.AnalyticsEvent analyticsEvent, IGameEvent gameEvent)
        {
            var dictionary = eventValuePool.Get();
            // Pooled dictionaries can still hold entries from an earlier event, so they are
            // cleared before reuse.
            dictionary.Clear();

            // Each key in the definition's Data list becomes one entry. A key that no source
            // provides is logged and left out, so the backend receives fewer fields rather than a
            // null value.
            foreach (var key in analyticsEvent.Data)
            {
                IAnalyticsDataSource dataSource = GetDataSource(key);

                if (dataSource != null)
                {
                    object value = dataSource.GetValue(key, gameEvent);
                    // Add throws if a definition lists the same key twice.
                    dictionary.Add(key, value);
                }
                else
                {
                    Debug.LogWarningFormat("Missing data key {0} in analytics event {1}.", key, analyticsEvent.ID);
                }
            }

            // The SDK receives this dictionary by reference, so it stays listed here and goes back
            // to the pool only after a flush.
            liveEventValues.Add(dictionary);

            return dictionary;
        }

        private IAnalyticsDataSource GetDataSource(string key)
        {
            // Results are cached per key, including null for keys no source provides, so the
            // linear scan runs once per key.
            if (!dataSourceCache.ContainsKey(key))
            {
                IAnalyticsDataSource dataSource = null;

                foreach (var potential in dataSources)
                {
                    if (potential.Provides(key))
                    {
                        dataSource = potential;
                        break;
                    }
                }

                dataSourceCache.Add(key, dataSource);
            }

            return dataSourceCache[key];
        }

        private IEnumerator Flush()
        {
            flushing = true;

            // Waiting one frame before the check lets events tracked later in the same frame go
            // out in the same flush.
            yield return null;

            // Defers the flush, frame by frame, for as long as a low-performance blockade is
            // active.
            while (blockade.IsBlocked<BlockadeType>(BlockadeType.LowPerformance))
            {
                yield return null;
            }

            analytics.Flush();

            // Dictionaries are released only after the flush call, so none is cleared and reused
            // while the SDK could still hold it.
            foreach (var values in liveEventValues)
            {
                eventValuePool.Release(values);
            }

            liveEventValues.Clear();

            flushing = false;
        }
    }
}
