// The app going to the background and coming back, as the device tells Unity: "background" and
// "foreground".
using UnityEngine;

namespace AldeTix.Host
{
    public static partial class GameHost
    {
        static partial void CommandBackground(string[] words, ref bool handled)
        {
            if (words.Length != 1)
            {
                return;
            }
            switch (words[0])
            {
                case "background":
                    // Unity sends the focus loss, then the pause.
                    EngineLoop.SetApplicationFocus(false);
                    EngineLoop.SetApplicationPaused(true);
                    handled = true;
                    break;
                case "foreground":
                    EngineLoop.SetApplicationPaused(false);
                    EngineLoop.SetApplicationFocus(true);
                    EngineLoop.RunFrames(1);
                    handled = true;
                    break;
            }
        }
    }
}
