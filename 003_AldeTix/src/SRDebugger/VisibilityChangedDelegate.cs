/*
 * Callback type for visibility changes, carrying a visibility flag.
 */
namespace SRDebugger {
    public delegate void VisibilityChangedDelegate(bool isVisible);
}
