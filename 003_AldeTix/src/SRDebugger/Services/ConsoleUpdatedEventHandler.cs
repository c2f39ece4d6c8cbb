/*
 * Handler type for console updates, receiving the console service.
 */
namespace SRDebugger.Services {
    public delegate void ConsoleUpdatedEventHandler(IConsoleService console);
}
