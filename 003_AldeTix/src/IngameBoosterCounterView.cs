/*
 * Shows a booster count as text and tweens the text colour to the serialized active or dimmed
 * colour over a duration the caller gives. The count itself is written at once, without a tween.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class IngameBoosterCounterView : MonoBehaviour
{
   [SerializeField] private TextMeshProUGUI text;
   [SerializeField] private Color activeColor;
   [SerializeField] private Color dimmedColor;

   public void SetDimmedColor(float transitionDuration)
   {
      text.DOColor(dimmedColor, transitionDuration);
   }
   
   public void SetActiveColor(float transitionDuration)
   {
      text.DOColor(activeColor, transitionDuration);
   }

   public void SetCounter(int counter)
   {
      text.text = counter.ToString();
   }
}
