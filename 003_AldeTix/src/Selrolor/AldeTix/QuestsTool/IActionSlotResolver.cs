using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool {
  /// <summary>
  /// Maps slot ids to position and rotation vectors; AwareOf tells whether an id is known.
  /// </summary>
  public interface IActionSlotResolver {

    bool AwareOf(string slotId);

    Vector3 ResolvePosition(string slotId);
    Vector3 ResolveRotation(string slotId);

    bool IsReady { get; }
  }
}
