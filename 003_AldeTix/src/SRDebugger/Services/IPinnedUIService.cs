using System;
using SRDebugger.Internal;

namespace SRDebugger.Services {
    /// <summary>
    /// Pins debug options and the profiler on screen; Pin's order defaults to -1 when omitted, and
    /// OptionPinStateChanged reports a pin change for each option.
    /// </summary>
    public interface IPinnedUIService {
        event Action<OptionDefinition, bool> OptionPinStateChanged;
        
        bool IsProfilerPinned { get; set; }

        void Pin(OptionDefinition option, int order = -1);
        void Unpin(OptionDefinition option);
        void UnpinAll();
        bool HasPinned(OptionDefinition option);
    }
}
