/*
 * Opens the chapter-start dialog with a translated "Chapter N" title and description and tracks
 * whether it has closed. It subscribes to the dialog's close event, and the handler sets the flag
 * and then unsubscribes itself.
 */
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;

namespace AldeTix.Scripts.Quests
{
	public class ChapterStartEventDispatcherService : BaseService 
	{
	    private ChapterStartDialog chapterStartDialog;
        private int chapterNumber;

		public ChapterStartEventDispatcherService()
		{
			
		}

	    /// <summary>
	    /// False from ShowChapterStart until the dialog reports closing; it also stays false if the
	    /// dialog could not be opened.
	    /// </summary>
	    public bool IsChapterDialogClosed { get; private set; }

	    public void ShowChapterStart(int _chapterNumber, string chapterDescText)
	    {
	        IsChapterDialogClosed = false;
	        chapterNumber = _chapterNumber;

            chapterStartDialog = Singleton<UIManager>.Instance.OpenDialog<ChapterStartDialog>() as ChapterStartDialog;
	        // Example: chapter 2 gives the translation of "Chapter" followed by " 2".
	        string chapterTitleText = ServiceLocator.TranslationService.Translate("Chapter") + " " + chapterNumber;
            string chapterDesc = ServiceLocator.TranslationService.Translate(chapterDescText);

            if (chapterStartDialog != null)
	        {
	            chapterStartDialog.Setview(chapterTitleText, chapterDesc);
                chapterStartDialog.OnChapterDialogClosed += OnChapterStartDialogClosed; 
            }
        }

	    private void OnChapterStartDialogClosed()
	    {
	        IsChapterDialogClosed = true;

            // Removing the handler keeps a later ShowChapterStart on the same dialog from calling
            // it twice.
            if (chapterStartDialog.OnChapterDialogClosed != null)
	            chapterStartDialog.OnChapterDialogClosed -= OnChapterStartDialogClosed;
        }
	}
}
