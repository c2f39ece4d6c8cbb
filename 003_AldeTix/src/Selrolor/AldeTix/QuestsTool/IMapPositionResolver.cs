/*
 * Resolves named map positions to 2D points; AwareOf checks a name.
 */
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool {
  public interface IMapPositionResolver {

    bool AwareOf(string positionName);

    Vector2 Resolve(string positionName);

    bool IsReady { get; }
  }
}
