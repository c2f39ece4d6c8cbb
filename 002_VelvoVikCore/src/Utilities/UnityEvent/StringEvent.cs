/*
 * Non-generic subclass so a string-argument UnityEvent can be serialized by Unity.
 */
using System;
using UnityEngine.Events;

namespace VelvoVik.Core.Utilities.UnityEvent 
{
    [Serializable]
    public class StringEvent : UnityEvent<string> { }
}
