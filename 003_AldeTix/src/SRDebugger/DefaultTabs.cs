/*
 * Debug panel tabs with explicit values 0 to 4.
 */
namespace SRDebugger {
    public enum DefaultTabs {
        SystemInformation = 0,
        Options = 1,
        Console = 2,
        Profiler = 3,
        BugReporter = 4
    }
}
