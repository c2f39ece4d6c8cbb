/*
 * Fades one reward representation in whenever it is enabled, and out when Hide is called, by
 * stepping its CanvasGroup alpha each frame. On disable it puts child images back at the stored
 * position and zeroes alpha, so the next enable starts from invisible.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
  public class DayCompleteRewardView : MonoBehaviour
  {
    [SerializeField]
    private float transitionSpeed = 3;

    private CanvasGroup canvasGroup;
    private Vector2 initialPosition;
    private Image[] childredImages;

    private void Start()
    {
      childredImages = GetComponentsInChildren<Image>();  
      initialPosition = transform.localPosition;
    }

    private void OnEnable()
    {
      transform.localPosition = initialPosition;

      if (canvasGroup == null)
      {
        canvasGroup = GetComponent<CanvasGroup>();
      }

      StopAllCoroutines();
      StartCoroutine(SetAlphaFromZeroToOne());
    }

    private void OnDisable()
    {
      foreach (Image img in childredImages)
      {
        img.transform.localPosition = initialPosition;
      }
      
      canvasGroup.alpha = 0f;
      gameObject.SetActive(false);
    }

    private IEnumerator SetAlphaFromZeroToOne()
    {
      float perc = 0f;

      while (perc < 1f)
      {
        // Alpha rises by transitionSpeed per second, so the default of 3 gives a fade of about a
        // third of a second.
        perc += Time.deltaTime * transitionSpeed;
        canvasGroup.alpha = perc;

        yield return null;
      }
    }

    public void Hide()
    {
      // Coroutines cannot start on an inactive object, so inactive views are skipped.
      if (!gameObject.activeInHierarchy)
      {
        return;
      }

      StopAllCoroutines();
      StartCoroutine(HideCoroutine());
    }

    private IEnumerator HideCoroutine()
    {
      float perc = 1f;

      while (perc > 0f)
      {
        perc -= Time.deltaTime * transitionSpeed;
        canvasGroup.alpha = perc;
        yield return null;
      }
    }
  }
}
