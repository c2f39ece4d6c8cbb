using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Inspired by "[UI] How to: Adjust cell size to match a grid with certain number of rows and columns."
/// (https://unity3d.com/de/learn/tutorials/modules/intermediate/ui-layout/grid-setup)
/// For making the cells of a GridLayoutGroup adjust to a dynamic size.
///
/// Adjusts cell width by number of columns and height by number of rows depending on the parent rect.
/// Should be placed on the GridLayoutGroup container.
///
/// Usage: Can be used statically with the _adjustColumns, _adjustRows, _columns and _rows values set in the Inspector.
///        However, it also exposes the Adjust() method which can be used anywhere to trigger a cell size recalculation.
///        This is especially useful when a container changes its size e.g. after being created through a prefab.
/// </summary>
[ExecuteInEditMode]
public class DynamicGrid : MonoBehaviour
{
  [SerializeField] private bool _adjustColumns = false; // Whether to use the set columns to adjust the cell width
  [SerializeField] private bool _adjustRows = false; // Whether to use the set rows to adjust the cell height
  [SerializeField] private int _columns; // Defined number of columns for cell grid
  [SerializeField] private int _rows; // Defined number of rows for cell grid

  private void OnEnable()
  {
    Adjust();
  }

  /// <summary>
  /// Axes whose flag is off keep their current cell size. A zero count for an enabled axis divides
  /// by zero.
  /// </summary>
  public void Adjust()
  {
    var rectTransform = gameObject.GetComponent<RectTransform>();
    var gridLayoutGroup = gameObject.GetComponent<GridLayoutGroup>();

    var cellWidth = gridLayoutGroup.cellSize.x;
    var cellHeight = gridLayoutGroup.cellSize.y;

    if (_adjustColumns)
    {
      // For example, a 600-wide rect with 3 columns gives cells 200 wide. Spacing and padding are
      // not subtracted.
      cellWidth = rectTransform.rect.width / _columns;
    }

    if (_adjustRows)
    {
      cellHeight = rectTransform.rect.height / _rows;
    }

    gridLayoutGroup.cellSize = new Vector2(cellWidth, cellHeight);
  }
}
