using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Inspired by "How to set scrollrect scrollbar position while it's scrollable"
/// (https://answers.unity.com/questions/708686/how-to-set-scrollrect-scrollbar-while-its-scrollab.html)
///
/// Scroll vertical ScrollRect to a custom normalized position.
///
/// Usage: The vertical normalized position can be selected in Inspector, normalized positions are from 0 to 1 to allow
///        use independent of the content size.
///        (Usually you have to figure out the actual normalized position with trial and error.)
/// </summary>
[RequireComponent(typeof(ScrollRect))]
public class ScrollRectScroll : MonoBehaviour
{
  public float NormalizedPosition;

  private void OnEnable()
  {
    GetComponent<ScrollRect>().verticalNormalizedPosition = NormalizedPosition;
  }

  /// <summary>
  /// Storing the value too means it is reapplied the next time the component is enabled.
  /// </summary>
  public void SetNormalizedPosition(float newNormalizedPosition)
  {
    NormalizedPosition = newNormalizedPosition;
    GetComponent<ScrollRect>().verticalNormalizedPosition = newNormalizedPosition;
  }
}
