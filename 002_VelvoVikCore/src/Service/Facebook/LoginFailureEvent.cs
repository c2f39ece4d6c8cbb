/*
 * Carries the outcome of a failed Facebook login; Callback holds the login callback that the popup
 * handler's retry passes back to LoginWithReadPermissions.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Facebook
{
    public sealed class LoginFailureEvent : IGameEvent
    {
        public string           Error              { get; set; }
        public IDictionary<string,object> ResultDictionary { get; set; }
        public string           RawResult          { get; set; }
        public bool             Cancelled          { get; set; }
        public Action<bool>     Callback           { get; set; }

        public void Reset()
        {
            Callback        = null;
            Cancelled       = false;
            // Error and RawResult go back to an empty string rather than null, unlike the other
            // reference properties.
            Error           = string.Empty;
            ResultDictionary= null;
            RawResult       = string.Empty;
        }
    }
}
