/*
 * Callback type for action completion, carrying a success flag.
 */
namespace SRDebugger {
    public delegate void ActionCompleteCallback(bool success);
}
