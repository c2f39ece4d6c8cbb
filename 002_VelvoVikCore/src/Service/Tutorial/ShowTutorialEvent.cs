/*
 * Event payload describing a tutorial to show: an id, an asset, some text, a loading-overlay flag
 * and a trigger number. Reset returns every field to its default.
 */
using VelvoVik.Core.Event;
namespace VelvoVik.Core.Service.Tutorial
{
    public sealed class ShowTutorialEvent : IGameEvent
    {
        public string id;
        public string asset;
        public string text;
        public bool disableLoadingOverlay;
        public int trigger;

        public void Reset()
        {
            id = null;
            asset = null;
            text = null;
            disableLoadingOverlay = false;
            trigger = 0;
        }
    }
}
