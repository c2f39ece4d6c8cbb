/*
 * Marks a map object prefab with how it can be interacted with, defaulting to Bumpable when unset.
 */
using UnityEngine;

[HelpURL("https://docs.example/map-object-prefab-config")]
public class MapObjectPrefabConfig : MonoBehaviour
{
    public InteractionType Interaction = InteractionType.Bumpable;

    public enum InteractionType
    {
        NonInteractable = 0,
        Bumpable = 1,
        BumpableAndReplaceable = 2,
        Replaceable = 3
    }
}
