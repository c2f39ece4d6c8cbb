/*
 * Shows the current chapter's name and its quest progress as a bar and a percentage. Awake draws
 * the current progress and stores it. Each OnEnable rewrites the chapter label, resets the stored
 * progress to zero if the chapter number differs from the last one seen, and then either animates
 * the bar from the stored progress to the current one or sets it directly. Because the progress is
 * stored, a reopened panel animates only the gain made since it was last shown.
 */
using Selrolor;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Map.Progress;
using AldeTix.Map.UI;
using AldeTix.Services;
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class DayProgressMediator : BaseUI
    {
        
        [SerializeField]
        private Image dayProgressFillbar;
        [SerializeField]
        private TextMeshProUGUI dayProgressPercentText;
        [SerializeField]
        private TextMeshProUGUI currentDayText;
        
        /// <summary>
        /// Last progress drawn, as a fraction: it is multiplied by 100 for the percentage and used
        /// as the bar's anchor.
        /// </summary>
        private float storedBarProgress;
        /// <summary>
        /// Starts at 0. Awake runs before the first OnEnable, so for any chapter other than 0 the
        /// first enable resets the bar, and FillBarOnOpen then animates it from 0 up to the current
        /// progress.
        /// </summary>
        private int latestChapter;

        private string storedDayName = string.Empty;

        protected override void Setup()
        {
           
        }
        
        protected override void Awake()
        {
            base.Awake();
            SetProgress();
        }

        void OnEnable()
        {
            SetChapterLocale();
            CheckIfChapterChangedChapter();
            FillBarOnOpen();
        }

        private void SetProgress()
        {
            var bonusGrowthFactor = Singleton<QuestsManager>.Instance.GetCurrentChapterProgress();
            // Values of 99 or more are shown as 100. For example 0.987 rounds to 99 and displays
            // "100%", while 0.984 displays "98%".
            var fillValue = Mathf.RoundToInt(bonusGrowthFactor * 100);
            if (fillValue >= 99)
            {
                fillValue = 100;
            }
            
            dayProgressPercentText.text = fillValue + "%";

            // The bar's width comes from the anchor's x value, not from the image's fill amount.
            dayProgressFillbar.rectTransform.anchorMax = new Vector2(bonusGrowthFactor, 1f);

            // Storing the drawn progress means a following FillBarOnOpen sees no gain and does not
            // animate.
            storedBarProgress = Singleton<QuestsManager>.Instance.GetCurrentChapterProgress();
        }
        
        private void SetChapterLocale()
        {
            currentDayText.text = GetChapterName(ServiceLocator.UserState.ChapterNumber);
            storedDayName = currentDayText.text;
        }
        
        private void CheckIfChapterChangedChapter()
        {
            int currentChapter = ServiceLocator.UserState.ChapterNumber;
            
            if (currentChapter == latestChapter) return;
            
            latestChapter = currentChapter;
            storedDayName = GetChapterName(ServiceLocator.UserState.ChapterNumber);
            storedBarProgress = 0;
            // The bar collapses to zero width, so the new chapter's progress fills from empty.
            dayProgressFillbar.rectTransform.anchorMax = new Vector2(0f, 1f);
        }
        
        private void FillBarOnOpen()
        {
            var newBarProgress = Singleton<QuestsManager>.Instance.GetCurrentChapterProgress();
            
            // Only an increase animates. Equal or lower progress is drawn directly without sound.
            if (storedBarProgress < newBarProgress)
            {
                //DAY PROGRESS HAS CHANGED, FILLBAR NEEDS TO CHANGE STATE
                StartCoroutine(FillBar(storedBarProgress, newBarProgress));
                // Stored at once, while the animation is still running, so the next enable treats
                // this gain as already shown.
                storedBarProgress = newBarProgress;
            }
            else
            {
                //DAY PROGRESS IS THE SAME, FILLBAR DOESNT NEED TO CHANGE STATE
                dayProgressPercentText.text = Mathf.RoundToInt(newBarProgress * 100) + "%";
                dayProgressFillbar.fillAmount = newBarProgress;
                currentDayText.text = storedDayName;
            }
        }

        private IEnumerator FillBar(float start, float target)
        {
            AudioController.PlaySound(false, "SFX_Progress_Bar_Fill");
            // percentage grows by the frame time, so one fill takes about one second. The loop
            // draws the frame where it reaches 1 before breaking, which leaves the bar and text at
            // the target.
            float percentage = 0.0f;
            while (true)
            {
                dayProgressFillbar.rectTransform.anchorMax = new Vector2(Mathf.Lerp(start, target, percentage), 1f);

                int textStartValue = Mathf.RoundToInt(start * 100);
                int textTargetValue = Mathf.RoundToInt(target * 100);
                // Rounded integer endpoints are interpolated. For example, from 0.2 to 0.5 the
                // text counts 20% to 50%.
                dayProgressPercentText.text = Mathf.RoundToInt(Mathf.Lerp(textStartValue, textTargetValue, percentage)) + "%";
                    
                if (percentage >= 1.0f)
                {
                    break;
                }

                percentage += Time.deltaTime;
                yield return null;
            }
        }

        private string GetChapterName(int chapterNumber)
        {
            // The translated word for "Chapter" followed by the number, for example the
            // translation followed by " 3".
            var langId = ServiceLocator.TranslationService.Translate("Chapter");
            var chapterName = $"{langId} {chapterNumber}";
            
            return chapterName;
        }
    }
}
