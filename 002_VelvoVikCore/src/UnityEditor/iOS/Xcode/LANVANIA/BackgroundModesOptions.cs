/*
 * Flags enum of iOS background modes; each option is a distinct bit, so several combine with
 * bitwise OR, for example AudioAirplayPiP | BackgroundFetch = 1 + 128 = 129.
 */
using System;

namespace UnityEditor.iOS.Xcode.LANVANIA
{
    [Serializable, Flags]
    public enum BackgroundModesOptions
    {
        None = 0,
        AudioAirplayPiP = 1 << 0,
        LocationUpdates = 1 << 1,
        VoiceOverIP = 1 << 2,
        NewsstandDownloads = 1 << 3,
        ExternalAccessoryCommunication = 1 << 4,
        UsesBluetoothLEAccessory = 1 << 5,
        ActsAsABluetoothLEAccessory = 1 << 6,
        BackgroundFetch = 1 << 7,
        RemoteNotifications = 1 << 8
    }
}
