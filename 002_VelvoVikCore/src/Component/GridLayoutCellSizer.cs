/*
 * Resizes grid cells so the constrained axis fills its container exactly. Whenever the attached
 * rect changes size, the handler checks the grid's constraint. For a fixed column count it
 * recomputes only the cell width, and for a fixed row count only the cell height, leaving the
 * other axis as it was.
 */
namespace VelvoVik.Core.Component {
	using UnityEngine.UI;
	using UnityEngine;

	public class GridLayoutCellSizer : UnityCoreBehaviour {
		[SerializeField]
		private GridLayoutGroup gridLayoutGroup;
		[SerializeField]
		private RectTransform rectTransform;

		private void OnRectTransformDimensionsChange() {
			if (gridLayoutGroup.constraint == GridLayoutGroup.Constraint.FixedColumnCount) {
				float cellWidth = CalculateCellWidth();

				gridLayoutGroup.cellSize = new Vector2(cellWidth, gridLayoutGroup.cellSize.y);
			} else if (gridLayoutGroup.constraint == GridLayoutGroup.Constraint.FixedRowCount) {
				float cellHeight = CalculateCellHeight();

				gridLayoutGroup.cellSize = new Vector2(gridLayoutGroup.cellSize.x, cellHeight);
			}
		}

		private float CalculateCellWidth() {
			return CalculateCellSize(gridLayoutGroup.cellSize.x, gridLayoutGroup.spacing.x, gridLayoutGroup.padding.horizontal, rectTransform.rect.width);
		}

		private float CalculateCellHeight() {
			return CalculateCellSize(gridLayoutGroup.cellSize.y, gridLayoutGroup.spacing.y, gridLayoutGroup.padding.vertical, rectTransform.rect.height);
		}

		/// <summary>
		/// Solves count × size + (count − 1) × spacing + padding = container for size. Example:
		/// width 500, 3 columns, spacing 10 and padding 20 give (500 − 20 − 20) / 3 ≈ 153.3. The
		/// current size is returned unchanged only when it already fits.
		/// </summary>
		private float CalculateCellSize(float currentSize, float spacing, float padding, float containerSize) {
			float adjustedSize = currentSize;
			int columnCount = gridLayoutGroup.constraintCount;
			float totalSpacing = spacing * (columnCount - 1);

			float calculatedSize = adjustedSize * columnCount + totalSpacing + padding;
			if (calculatedSize != containerSize) {
				adjustedSize = (containerSize - totalSpacing - padding) / columnCount;
			}

			return adjustedSize;
		}
	}
}
