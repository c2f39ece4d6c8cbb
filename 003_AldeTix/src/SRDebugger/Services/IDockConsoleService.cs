/*
 * Docked console visibility, expansion and top or bottom alignment.
 */
namespace SRDebugger.Services {
    public interface IDockConsoleService {
        bool IsVisible { get; set; }

        bool IsExpanded { get; set; }

        ConsoleAlignment Alignment { get; set; }
    }
}
