/*
 * Keeps timebox event states in a persisted blob whose "events" entry is a list of dictionaries.
 * Alongside it sits an in-memory list of wrapper objects built over those same dictionaries.
 * recover rebuilds the wrappers from a loaded blob, CreateNew appends to both lists and saves, and
 * Remove deletes the same index from both, so the two lists must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using VelvoVik.Core.Service.Timebox.State;
using VelvoVik.Core.State;

namespace VelvoVik.Core.Service.Timebox.State
{
    public sealed class PersistentTimeboxState : PersistableStateHandler, ITimeboxState
    {
        private const string KEY_EVENTS = "events";

        /// <summary>
        /// Index i here wraps the dictionary at index i of the stored events list, and Remove
        /// relies on that.
        /// </summary>
        private readonly List<ITimeboxEventState> items = new List<ITimeboxEventState>();


        public PersistentTimeboxState()
        {
        }

        public event Action OnBeginLoad;
        public event Action OnFinishLoad;

        public IEnumerable<ITimeboxEventState> Items { get { return items; } }
        public int Count { get { return items.Count; } }

        public override void recover(string key, uint storedVersion, IDictionary<string, object> blob)
        {
            OnBeginLoad.SafeInvoke();

            items.Clear();
            state = blob;

            // A blob with no events entry leaves the list empty. Any element that is not a
            // Dictionary<string, object> makes Cast throw.
            List<object> events = GetValue<List<object>>(KEY_EVENTS, null);
            if (events != null)
            {
                items.AddRange(events.Cast<Dictionary<string, object>>().Select(CreateNewEventState));
            }

            OnFinishLoad.SafeInvoke();
            NotifyListeners();
        }


        public ITimeboxEventState CreateNew()
        {
            List<object> events = GetValue<List<object>>(KEY_EVENTS, null);
            if (events == null)
            {
                events = new List<object>();
                SetValue<List<object>>(KEY_EVENTS, events);
            }


            // The new entry starts empty, so the caller must set its ID and other fields on the
            // returned state.
            Dictionary<string, object> data = new Dictionary<string, object>();
            events.Add(data);

            ITimeboxEventState state = CreateNewEventState(data);
            items.Add(state);
            Save();

            return state;
        }

        public ITimeboxEventState Get(string id)
        {
            // This is a linear search that returns null when no state has that ID.
            return items.FirstOrDefault(item => item.ID == id);
        }

        public void Remove(ITimeboxEventState state)
        {
            int index = items.IndexOf(state);
            if (index >= 0)
            {
                items.RemoveAt(index);
                GetValue<List<object>>(KEY_EVENTS, null).RemoveAt(index);
                Save();
            }
        }

        private ITimeboxEventState CreateNewEventState(IDictionary<string, object> data)
        {
            return factory.Create<TimeboxEventState>(SaveAndNotifyListenersCallback, data);
        }
    }
}
