/*
 * Holds editor-assigned sprite renderers. CollectingGoalService uses the first two, and
 * DisableRenderers turns them all off.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpriteRenderersArray : MonoBehaviour
{
    public List<SpriteRenderer> SpriteRenderers;

    public void DisableRenderers()
    {
        foreach (var spriteRenderer in SpriteRenderers)
        {
            spriteRenderer.enabled = false;
        }
    }
}
