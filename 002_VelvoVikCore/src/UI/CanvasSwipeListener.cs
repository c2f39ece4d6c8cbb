/*
 * Feeds swipe detection from UI drags. Each drag's displacement from its start point to its end
 * point goes to the base swipe check. The base is reinitialized with the rect size whenever that
 * size changes.
 */
namespace VelvoVik.Core.UI {
	using UnityEngine;
    using UnityEngine.EventSystems;

	public class CanvasSwipeListener : SwipeListener, IBeginDragHandler, IDragHandler, IEndDragHandler {
        protected Vector2 beginDragPosition = new Vector2();

        private void OnRectTransformDimensionsChange() {
            Rect rect = GetComponent<RectTransform>().rect;
            int width = (int)rect.width;
            int height = (int)rect.height;
            // Sizes are truncated to whole units, and a rect whose area is zero after truncation
            // is not used.
            if (!Mathf.Approximately(width * height, 0)) {
                Initialize(new Vector2(width, height));
            }
        }

        void IBeginDragHandler.OnBeginDrag(PointerEventData data) {
            beginDragPosition = data.position;
        }

        void IEndDragHandler.OnEndDrag(PointerEventData data) {
            CheckForSwipe(data.position - beginDragPosition);
        }

        void IDragHandler.OnDrag(PointerEventData eventData) { }
    }
}
