/*
 * Tuning values for map objects; TapBump reads MemeberOnBumpPunchScale from this asset.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "MapObjectSO", menuName = "SO/MapObjectSO")]
public class MapObjectSO : ScriptableObject
{
    public float MoveCameraDuration = 1f;
    public float MemeberOnBumpPunchScale = 0.05f;
}
