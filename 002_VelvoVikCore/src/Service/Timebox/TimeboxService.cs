/*
 * Starts timebox events through their strategies and keeps one timer coroutine that sleeps until
 * the earliest end time among tracked states. When it wakes it removes expired events and
 * schedules itself again. The timer starts in the constructor, and AddEvent stops and restarts it
 * so that a newly added, earlier end time is picked up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Timebox;
using VelvoVik.Core.Service.Timebox.Config;
using VelvoVik.Core.Service.Timebox.State;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Algorithms;

namespace VelvoVik.Core.Service.Timebox
{
    public sealed class TimeboxService : ITimeboxService, ISharedService
    {
        // Dependencies

        private readonly TimeboxTracker tracker;
        private readonly IAsyncService asyncService;


        // State

        private IEnumerator coroutine;

        private long nextExpirationTime;
        private readonly Dictionary<string, TimeboxEventStrategy> strategyMap;

        #region Toolbox

        [Zenject.Inject]
        public TimeboxService(TimeboxTracker tracker, IAsyncService asyncService, List<TimeboxEventStrategy> strategies)
        {
            this.tracker = tracker;
            this.asyncService = asyncService;

            // ToDictionary throws if two strategies share an EventName.
            strategyMap = strategies.ToDictionary(data => data.EventName);

            StartCoroutine();
        }

        #endregion


        public ITimeboxEventState GetEvent(string name)
        {
            return tracker.FindEventState(name);
        }

        public void AddEvent(ITimeboxEventConfig config)
        {
            TimeboxEventStrategy strategy;
            // An unknown name adds nothing, but the timer is still reset below.
            if (strategyMap.TryGetValue(config.Name, out strategy) && tracker.AddEvent(config, strategy))
            {
                strategy.OnEventStarted.Invoke();
            }

            if (coroutine != null)
            {
                asyncService.Stop(coroutine);
                coroutine = null;
            }

            tracker.RemoveExpiredEvents();
            StartCoroutine();
        }

        public void RemoveEvent(string id)
        {
            // The running timer keeps its earlier target, and it recomputes when it wakes.
            tracker.RemoveEvent(id);
        }

        private void FindNextExpirationTime()
        {
            // Stays 0 when no states exist, and StartCoroutine then starts no timer.
            nextExpirationTime = 0;
            if (tracker.State.Count > 0)
            {
                nextExpirationTime = Selection.Minimum(tracker.State.Items, item => item.EndTime).EndTime;
            }
        }

        private void StartCoroutine()
        {
            FindNextExpirationTime();
            if (coroutine == null && tracker.State.Count > 0)
            {
                coroutine = asyncService.Run(EventTimer());
            }
        }

        private IEnumerator EventTimer()
        {
            long now = Utilities.DateTime.GetUnixTime();
            do
            {
                // Each wait is capped at 60 seconds and the clock is reread: with end 1150 at now
                // 1000 it waits 60, 60, then 30 before leaving the loop.
                long delta = System.Math.Min(60, System.Math.Max(0, nextExpirationTime - now));
                if (delta > 0)
                {
                    yield return new WaitForSeconds(delta);
                }
                now = Utilities.DateTime.GetUnixTime();
            }
            while (now < nextExpirationTime);

            tracker.RemoveExpiredEvents();

            // Cleared first so StartCoroutine can start a new timer. With no states left, the
            // timer stays off until the next AddEvent.
            coroutine = null;
            StartCoroutine();
        }
    }
}
