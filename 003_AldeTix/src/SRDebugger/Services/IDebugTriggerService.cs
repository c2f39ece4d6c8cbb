/*
 * Debug trigger on/off switch and its PinAlignment position.
 */
namespace SRDebugger.Services {
    public interface IDebugTriggerService {
        bool IsEnabled { get; set; }

        PinAlignment Position { get; set; }
    }
}
