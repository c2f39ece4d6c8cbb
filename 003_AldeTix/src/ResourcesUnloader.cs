/*
 * Unloads unused assets once, when its object starts.
 */
using UnityEngine;

public class ResourcesUnloader : MonoBehaviour
{
    void Start()
    {
        Resources.UnloadUnusedAssets();
    }
}
