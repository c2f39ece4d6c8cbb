/*
 * Display device with a settable name and DPI value.
 */
using System.Security;
using UnityEngine;

namespace TouchScript.Devices.Display
{
    public interface IDisplayDevice
    {
        string Name { get; set; }

        float DPI { get; set; }
    }
}
