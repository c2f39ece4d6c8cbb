/*
 * Exposes a Unity Camera for the debug service.
 */
using UnityEngine;
namespace SRDebugger.Services {
    public interface IDebugCameraService {
        Camera Camera { get; }
    }
}
