/*
 * After a delay on start, requests a chapter-complete dialog at medium priority if user state says
 * chapter rewards are pending; the check runs once.
 */
using System.Collections;
using UnityEngine;

public class ChapterRewardsPendingChecker : MonoBehaviour
{
    [SerializeField]
    private float showDialogDelay;
    
    IEnumerator Start()
    {
        yield return new WaitForSeconds(showDialogDelay);

        if (AldeTix.Core.Service.State.ServiceLocator.UserState.ChapterRewardsPending)
        {
            Contexts.sharedInstance.state.CreateEntity().AddDialogRequest(new DialogData
            {
                dialogType = typeof(ChapterCompleteDialog),
                priority = DialogPriority.Medium
            });
        }
    }
}
