/*
 * Fixed debugger version string constant.
 */
namespace SRDebugger {
    public static class VersionInfo {
        public const string Version = "1.6.0";
    }
}
