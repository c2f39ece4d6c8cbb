/*
 * Binds the recycling scroll to the vertical axis: positions and sizes use y, a row's size adds
 * the spacing of the content's VerticalLayoutGroup, which must be present, and screen distances
 * use Screen.height.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Selrolor.UI {
	public class InfiniteVerticalScroll : InfiniteScroll {
		protected override float GetSize(RectTransform item) {
			return item.sizeDelta.y + content.GetComponent<VerticalLayoutGroup>().spacing;
		}

		protected override float GetDimension(Vector2 vector) {
			return vector.y;
		}

		protected override Vector2 GetVector(float value) {
			return new Vector2(0, value);
		}

		protected override float GetPos(RectTransform item) {
			return item.localPosition.y + content.localPosition.y;
		}

		protected override int OneOrMinusOne() {
			return 1;
		}

		protected override int ScreenBorder() {
			return Screen.height;
		}
	}
}
