/*
 * Toggleable debug mode flag for an object.
 */
using System.Security;
using UnityEngine;

namespace TouchScript
{
    public interface IDebuggable
    {
        bool DebugMode { get; set; }
    }
}
