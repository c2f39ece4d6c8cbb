/*
 * Shows up to five colored bottles on a board piece and hides them one at a time as matching
 * colors hit it. SetupView must run first, because it builds the renderer-to-color map that
 * DamageView and GetPositionOfSpriteInColor search. It also raises every renderer's sorting order
 * by 10 plus the row, so pieces in higher-numbered rows draw on top.
 */
using System.Collections.Generic;
using UnityEngine;
using AldeTix.Services;

public class ColorBottlesView : MonoBehaviour
{
    private const int SORTING_ORDER_OFFSET = 10;

    [SerializeField] private SpriteRenderer[] notBottleRenderers;
    [SerializeField] private SpriteRenderer[] bottleRenderers;
    private Dictionary<SpriteRenderer, TokenColorId> renderersWithColors;
    [SerializeField] private Animator animator;
    public void SetupView(List<TokenColorId> colorIds, int row)
    {
        // Rebuilt on each call, replacing any earlier map.
        renderersWithColors = new Dictionary<SpriteRenderer, TokenColorId>();
        
        foreach (var renderer in notBottleRenderers)
        {
            renderer.sortingOrder = SORTING_ORDER_OFFSET + row + renderer.sortingOrder;
        }
        
        // Assumes at least five bottle renderers, and only the first five colors are used. For
        // example, three colors show bottles 0 to 2 and hide 3 and 4.
        for (var i = 0; i < 5; i++)
        {
            if (colorIds.Count - 1 >= i)
            {
                renderersWithColors.Add(bottleRenderers[i], colorIds[i]);
                bottleRenderers[i].gameObject.SetActive(true);
                bottleRenderers[i].sprite = ServiceRegistry.Get<TokenSpriteService>().GetColoredBottle(colorIds[i]);
                bottleRenderers[i].sortingOrder = bottleRenderers[i].sortingOrder +
                                                  SORTING_ORDER_OFFSET + row;
            }
            else
            {
                bottleRenderers[i].gameObject.SetActive(false);
            }
        }
    }

    public void DamageView(TokenColorId colorId)
    {
        animator.SetTrigger("Damage");
        // Hides only the first still-active bottle of that color. The Damage trigger fires even
        // when no bottle is found.
        foreach (var renderer in renderersWithColors)
        {
            if (renderer.Value == colorId && renderer.Key.gameObject.activeSelf)
            {
                renderer.Key.gameObject.SetActive(false);
                return;
            }
        }
        Debug.Log($"Didn't find active renderer with damaged color!");
    }

    public Vector2 GetPositionOfSpriteInColor(TokenColorId color)
    {
        // Returns the first bottle of that color, whether it is active or already hidden.
        foreach (var colorWithRenderer in renderersWithColors)
        {
            if (colorWithRenderer.Value == color)
            {
                return colorWithRenderer.Key.transform.position;
            }
        }
        
        Debug.LogError($"Didn't find renderer with given color id. Color id: {color}", this);
        return Vector2.zero;
    }
}
