/*
 * Pairs a grid position with a layout type; a pattern groups such pairs in an array.
 */
using System;
using System.Collections.Generic;

namespace AldeTix.Ingame.Layout {
  public struct LayoutElement {
    public IntVector2 Position;
    public LayoutType Type;

    public LayoutElement(IntVector2 position, LayoutType type) {
      Position = position;
      Type = type;
    }
  }

  public struct LayoutElementPattern {
    public LayoutElement[] List;

    public LayoutElementPattern(params LayoutElement[] list) {
      // An array passed directly is kept by reference, not copied.
      List = list;
    }
  }
}
