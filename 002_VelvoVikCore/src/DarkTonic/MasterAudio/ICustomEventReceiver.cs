/*
 * Declares a receiver of named custom audio events that registers and unregisters itself, checks
 * its event names, reports which names it subscribes to, and takes each event with an origin
 * point.
 */
using System.Collections.Generic;
using UnityEngine;
// ReSharper disable once CheckNamespace

namespace DarkTonic.MasterAudio {
    public interface ICustomEventReceiver {
        void CheckForIllegalCustomEvents();
        void ReceiveEvent(string customEventName, Vector3 originPoint);
        bool SubscribesToEvent(string customEventName);
        void RegisterReceiver();
        void UnregisterReceiver();
        IList<AudioEventGroup> GetAllEvents();
    }
}
