using System;
namespace SRDebugger.Services {
    /// <summary>
    /// Controls the debug panel: load state, visibility with a change event, a nullable active tab,
    /// unloading and opening a given tab.
    /// </summary>
    public interface IDebugPanelService {
        bool IsLoaded { get; }

        bool IsVisible { get; set; }

        DefaultTabs? ActiveTab { get; }

        event Action<IDebugPanelService, bool> VisibilityChanged;

        void Unload();

        void OpenTab(DefaultTabs tab);
    }
}
