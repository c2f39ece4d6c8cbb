/*
 * Exposes one event's ID, name, end time and source as typed properties over its key/value store.
 * Absent keys read as null for the strings and 0 for the numbers.
 */
using VelvoVik.Core.State;

namespace VelvoVik.Core.Service.Timebox.State
{
    public sealed class TimeboxEventState : StateHandler, ITimeboxEventState
    {
        private const string KEY_ID = "id";
        private const string KEY_NAME = "name";
        private const string KEY_END_TIME = "end_time";
        private const string KEY_SOURCE = "source";


        public TimeboxEventState()
        {
        }


        public string ID
        {
            get { return GetValue<string>(KEY_ID, null); }
            set { SetValue<string>(KEY_ID, value); }
        }
        public string Name
        {
            get { return GetValue<string>(KEY_NAME, null); }
            set { SetValue<string>(KEY_NAME, value); }
        }
        public long EndTime
        {
            get { return GetValue<long>(KEY_END_TIME, 0L); }
            set { SetValue<long>(KEY_END_TIME, value); }
        }

        /// <summary>
        /// Stored as a long and cast back, so a missing key reads as the enum member with value 0.
        /// </summary>
        public TimeboxEventSource Source
        {
            get { return (TimeboxEventSource)GetValue<long>(KEY_SOURCE, 0L); }
            set { SetValue<long>(KEY_SOURCE, (long)value); }
        }
    }
}
