// Stand-in for the Unity engine (UnityEngine.EventSystems): the data handed to the UI event
// handlers. The host fills a PointerEventData when it clicks or drags a control.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
    }
}
