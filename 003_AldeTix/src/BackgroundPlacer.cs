/*
 * Each time a dialog opens, moves the child named ClickBg under one of two child parents. One
 * parent is used when the top HUD stays visible and the other when it is hidden; the choice comes
 * from the service's lookup by dialog name.
 */
using AldeTix.Services;
using UnityEngine;

public class BackgroundPlacer : MonoBehaviour
{
	private Transform parentForVisableTopHUD;
	private Transform parentForHiddenTopHUD;
	private Transform background;

	private void Awake()
	{
		parentForHiddenTopHUD = transform.Find(ServiceRegistry.Get<BackgroundPlacerService>().GetNameOfParentForHiddenTopHud());
		parentForVisableTopHUD = transform.Find(ServiceRegistry.Get<BackgroundPlacerService>().GetNameOfParentForVisibleTopHud());
		background = transform.Find("ClickBg");
		UIManager.OnDialogOpen += SetupBackgroundParent;
	}
	
	private void OnDestroy()
	{
		UIManager.OnDialogOpen -= SetupBackgroundParent;
	}
	
	private void SetupBackgroundParent(IDialog dialog)
	{
		var service = ServiceRegistry.Get<BackgroundPlacerService>();
		// The name of the GameObject holding the BaseDialog component is what gets matched against
		// the configured UI names.
		string dialogName = ((BaseDialog) dialog.GetGO().GetComponent(typeof(BaseDialog))).name;
		var parentName = service.GetBackgroundParentNameForDialog(dialogName);
		// The result is compared with the found transform's name. The asset's visible parent name
		// must equal that child's name to take the visible branch; any other result goes to the
		// hidden parent.
		if (parentName.Equals(parentForVisableTopHUD.name))
		{
			SetTopHUDVisable();
		}
		else
		{
			SetTopHUDHidden();
		}
	}

	public void SetTopHUDHidden()
	{
		background.SetParent(parentForHiddenTopHUD);
	}

	public void SetTopHUDVisable()
	{
		background.SetParent(parentForVisableTopHUD);
	}
}
