/*
 * Shows a story item with title and description, and reports whether one is showing.
 */
namespace AldeTix.Scripts.Discovery {
    public interface IDiscoveryManager {
        bool IsAnyItemShownNow { get; }
        void ShowItem(string storyItemId, string title, string desc);
    }
}
