/*
 * Opens the area-unlock dialog with a translated title and description and keeps a done flag.
 * ShowAreaUnlockEffect clears the flag, and only SetAreaUnlockEffectDone sets it again.
 */
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;

namespace AldeTix.Scripts.Quests
{
	public class AreaUnlockEffectEventDispatcherService : BaseService 
	{
		public AreaUnlockEffectEventDispatcherService()
		{
			
		}

	    public bool IsAreaUnlockEffectDone { get; private set; }

	    public void ShowAreaUnlockEffect(string _titleText, string _descText)
	    {
	        IsAreaUnlockEffectDone = false;

	        var areaUnlockDialog = Singleton<UIManager>.Instance.OpenDialog<AreaUnlockDialog>() as AreaUnlockDialog;

	        string titleTextInProperLanguage = ServiceLocator.TranslationService.Translate(_titleText);
	        string descTextInProperLanguage = ServiceLocator.TranslationService.Translate(_descText);

	        // If the dialog does not open as an AreaUnlockDialog, the texts are dropped and the
	        // flag stays false until it is set from outside.
	        if (areaUnlockDialog != null)
	        {
	            areaUnlockDialog.Setview(titleTextInProperLanguage, descTextInProperLanguage);
	        }
	    }

        public void SetAreaUnlockEffectDone(bool isDone)
        {
            IsAreaUnlockEffectDone = isDone;
        }
    }
}
