using UnityEngine;

/// <summary>
/// Each time the application regains focus, the invoice reaction flag is set.
/// </summary>
public class FocusReactor : Singleton<FocusReactor>
{
  [HideInInspector]
  public bool ForInvoiceReaction = true;

  /// <summary>
  /// The flag is only ever set here, back to true on focus; other code has to clear it.
  /// </summary>
  private void OnApplicationFocus(bool hasFocus)
  {
    if (hasFocus)
    {
      ForInvoiceReaction = true;
    }
  }
}
