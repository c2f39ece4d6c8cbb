/*
 * Shows a PIN keypad for a required digit sequence with a message, and tells the callback whether
 * a valid PIN was entered.
 */
using System.Collections.Generic;

namespace SRDebugger.Services {
    public delegate void PinEntryCompleteCallback(bool validPinEntered);

    public interface IPinEntryService {
        bool IsShowingKeypad { get; }
        /// <summary>
        /// allowCancel defaults to true, so callers must pass false to stop the keypad being
        /// cancelled.
        /// </summary>
        void ShowPinEntry(IList<int> requiredPin, string message, PinEntryCompleteCallback callback, bool allowCancel = true);

        [System.Obsolete("blockInput param is deprecated (and ignored), please use overload without it.")]
        void ShowPinEntry(IList<int> requiredPin, string message, PinEntryCompleteCallback callback, bool blockInput, bool allowCancel);
    }
}
