using UnityEngine;

/// <summary>
/// For use in Editor only.
/// </summary>
public class FallExclusionDebugger : MonoBehaviour
{
}
