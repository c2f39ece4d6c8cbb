/*
 * Extension on Transform that only writes one fixed message to the Unity log.
 */
using UnityEngine;

public static class SetupMapObjectHelper
{
  [ContextMenu("TTTT")]
  public static void AddMapObjectsComponents(this Transform t)
  {
    Debug.Log("TTTT");
  }
}
