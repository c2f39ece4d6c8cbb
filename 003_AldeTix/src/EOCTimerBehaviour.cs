using System;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.EndOfContent;
using TMPro;
using UnityEngine;

/// <summary>
/// Counts down the remaining end-of-content time in a text label and raises the static
/// TimerFinished once the time runs out. OnEnable decides whether the label shows at all.
/// FixedUpdate refreshes the text about once per second until the remaining time goes negative,
/// then writes the translated "Finished" text and stops.
/// </summary>
public class EOCTimerBehaviour : MonoBehaviour
{    
    [SerializeField] private TextMeshProUGUI timerText;
    public static Action TimerFinished;
    private float timeSinceLastSave;
    private TimeSpan timeLeft;
    private bool isTimerdone;
    
    /// <summary>
    /// isTimerdone is reset only when the end-of-content entity exists and is active. In the other
    /// branch its earlier value stays.
    /// </summary>
    private void OnEnable()
    {
        timerText.text = string.Empty;

        if (Contexts.sharedInstance.state.isEOC && Contexts.sharedInstance.state.eOCEntity.isEOCActive)
        {
            isTimerdone = false;
            timerText.gameObject.SetActive(true);
        }
        else
        {
            timerText.gameObject.SetActive(false);
        }
        
        SetTimerFinishedText();
    }

    /// <summary>
    /// Once done, nothing further runs until OnEnable resets the flag, so TimerFinished is invoked
    /// once per run.
    /// </summary>
    private void FixedUpdate()
    {
        if (isTimerdone)
        {
            return;
        }
        
        if (EndOfContentHelper.GetRemainingEOCTime().TotalSeconds < 0)
        {
            SetTimerFinishedText();
            isTimerdone = true;
            TimerFinished?.Invoke();
            return;
        }

        // Elapsed time builds up only while the label is shown. The first refresh comes after
        // about one second, and the text stays as OnEnable left it until then.
        if (timerText.isActiveAndEnabled)
        {
            timeSinceLastSave += Time.deltaTime;
            
            if (timeSinceLastSave >= 1)
            {
                timeSinceLastSave = 0;
                timeLeft = EndOfContentHelper.GetRemainingEOCTime();
                timerText.text = GetTimerString(timeLeft);
            }
        }
    }

    /// <summary>
    /// Shows only the two largest units. For example, 1 day 3 hours reads as 1d 3h, 2 hours 5
    /// minutes as 2h 5m, and 45 minutes 10 seconds as 45m 10s. The TextMeshPro mspace tags give the
    /// digits a fixed width so the label does not shift as they change.
    /// </summary>
    private string GetTimerString(TimeSpan timeLeft)
    {
        string timerString = string.Empty;

        if (timeLeft.Days >= 1)
        {
            timerString = $"<mspace=2.5em>{timeLeft.Days}</mspace>d <mspace=2.5em>{timeLeft.Hours}</mspace>h";
        }
        else if (timeLeft.Hours >= 1)
        {
            timerString = $"<mspace=2.5em>{timeLeft.Hours}</mspace>h <mspace=2.5em>{timeLeft.Minutes}</mspace>m";
        }
        else
        {
            timerString = $"<mspace=2.5em>{timeLeft.Minutes}</mspace>m <mspace=2.5em>{timeLeft.Seconds}</mspace>s";
        }
        
        return timerString;
    }

    private void SetTimerFinishedText()
    {
        if (EndOfContentHelper.GetRemainingEOCTime().TotalSeconds < 0)
        {
            timerText.text = ServiceLocator.TranslationService.Translate("Finished");
        }
    }
}
