/*
 * Console docking edge: Top or Bottom.
 */
namespace SRDebugger {
    public enum ConsoleAlignment {
        Top,
        Bottom
    }
}
