/*
 * A list scrolled and built element by element: Init takes a callback for each created element, an
 * element-number range, a callback given the element count once initialised, and a reversed flag;
 * SetElementRange changes the range later.
 */
using UnityEngine;

namespace Selrolor.UI {
    public delegate void OnListInitialized(int elementCount);
    public delegate void OnNewElementCreated(BScrollElementView item, int elementNumber, bool atTheEnd);
    
    public interface IDynamicScroller {
        void Init(OnNewElementCreated onNewElementCreated,
            int minElementNumber,
            int maxElementNumber,
            OnListInitialized onListInitialized,
            bool _reversed);

        void SetElementRange(int minElementNumber, int maxElementNumber);

        void ScrollToTheListEdge();

        void Clear();
    }
}
