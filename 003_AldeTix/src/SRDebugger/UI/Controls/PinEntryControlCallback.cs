/*
 * Keypad result callback: the entered digits and whether entry was cancelled.
 */
using System.Collections.Generic;

namespace SRDebugger.UI.Controls {
    public delegate void PinEntryControlCallback(IList<int> result, bool didCancel);
}
