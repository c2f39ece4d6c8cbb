// Stand-in for SRDebugger (the in-game debug panel): no panel is built; SRDebug.Init and the
// panel commands are logged in one line. Only the types the first-commit SRDebugger pieces name.
using System;
using SRDebugger;

public static class SRDebug
{
    private class DebugService : IDebugService
    {
        public void HideDebugPanel()
        {
            UnityEngine.Debug.Log("SRDebugger: hide debug panel");
        }
    }

    public static IDebugService Instance { get; private set; }

    public static void Init()
    {
        if (Instance == null)
        {
            Instance = new DebugService();
            UnityEngine.Debug.Log("SRDebugger: Init (no panel offline)");
        }
    }
}

namespace SRDebugger
{
    /// <summary>The debugger's settings: enabled, so the game's own build settings decide.</summary>
    public class Settings
    {
        private static readonly Settings instance = new Settings();

        public static Settings Instance { get { return instance; } }

        public bool IsEnabled { get { return true; } }
    }

    public interface IDebugService
    {
        void HideDebugPanel();
    }

    public enum PinAlignment
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        CenterLeft,
        CenterRight,
        TopCenter,
        BottomCenter
    }

    /// <summary>A fixed-size buffer keeping the latest items.</summary>
    public class CircularBuffer<T>
    {
    }

    public class InfoEntry
    {
    }
}

namespace SRDebugger.Internal
{
    public class OptionDefinition
    {
    }
}

namespace SRDebugger.Services
{
    public interface IConsoleService
    {
    }

    public class BugReport
    {
    }
}

namespace SRDebugger.UI.Controls
{
    /// <summary>Base of the option controls in the options tab.</summary>
    public abstract class OptionsControlBase : SRF.SRMonoBehaviour
    {
        protected virtual void Start()
        {
        }
    }
}
