/*
 * Fades the canvas group's alpha to 1 or 0 over fadeDuration with DOTween. Every listed button
 * collider is switched at once, so input is cut or restored before the fade finishes.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using AldeTix.Services;
using UnityEngine.UI;
public class MiddleLayerCanvas : MonoBehaviour
{
    [SerializeField] CanvasGroup canvasGroup;
    [SerializeField] List<Collider2D> buttonColliders;
    [SerializeField] float fadeDuration;
    
    public void DisplayUI(bool show) 
    {
        if(show)
        {
            canvasGroup.DOFade(1f, fadeDuration);
        }
        else
        {
            canvasGroup.DOFade(0f, fadeDuration);
        }

        foreach (var item in buttonColliders)
        {
            item.enabled = show;
        }
    }
    
    
}
