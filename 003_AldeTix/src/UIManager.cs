/*
 * Singleton that owns the map and in-game UI. Awake collects every BaseDialog and BasePopup under
 * the root objects of the loaded map and ingame scenes, indexes them by concrete type and hides
 * them. At most one dialog and one popup are tracked at a time. OpenDialog shows the requested
 * dialog at once if none is open; otherwise the dialog waits in dialogToOpen until CloseDialog
 * shows it. A click on the background closes the popup first and then the dialog, unless
 * IsUIBlocked is set. While enabled, the manager is registered in the shared state context. It
 * also drives the object selection menu and HUD animation.
 */
using System;
using System.Collections.Generic;
using Selrolor.Helpers;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Ingame.UI;
using AldeTix.Map.Progress;
using AldeTix.Map.UI;
using AldeTix.Services;
using AldeTix.Core.Service.State;
using Zenject;
using VelvoVik.Core.Bootstrap;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Analytics.Events;
using UnityEngine;
using UnityEngine.SceneManagement;

// ReSharper disable once CheckNamespace
public class UIManager : Singleton<UIManager>  {

	/// <summary>
	/// Keyed by the dialog's concrete component type, so only one dialog per type can be
	/// registered.
	/// </summary>
	private Dictionary<Type, GameObject> dialogMap = new Dictionary<Type, GameObject>();
	private Dictionary<Type, GameObject> popupMap = new Dictionary<Type, GameObject>();

	/// <summary>
	/// GameObject of the one popup currently tracked as visible, or null.
	/// </summary>
	private GameObject lastOpenedPopup = null;

	/// <summary>
	/// Last state applied by ActivateObjectSelectionMenu; it is used to detect repeated calls.
	/// </summary>
	private bool IsObjectSelectionMenuActive;

	private void Awake() {
		this.Reload();

		IsUIBlocked = false;
		dialogMap.Clear();
		// The UILayer child is required; if it is missing, reading .gameObject on null throws.
		UILayer = transform.Find("UILayer").gameObject;
		OutgameUiAnimator = UILayer.GetComponent<OutgameHudAnimationController>();
		var clickBg = UILayer.transform.Find("ClickBg");
		// ClickBg is optional. Without it, clickBgMediator stays null.
		clickBgMediator = clickBg ? clickBg.GetComponent<ClickBgMediator>() : null;

		FindAllDialogsInMapScene();
		FindAllPopupsInMapScene();

		// The pick menu is optional. Without it, both the menu and its tutorial are null.
		objectSelectionMenu =
			transform.Find("UILayer/PickUiCanvas/pickUI") != null
				? transform.Find("UILayer/PickUiCanvas/pickUI")?.GetComponent<ObjectSelectionMenu>()
				: null;

		objectSelectionMenuTutorial =
			objectSelectionMenu != null ? objectSelectionMenu.GetComponent<ObjectSelectionMenuTutorial>() : null;

		firstOutgameTutorialController = GetComponent<FirstOutgameTutorialController>();

		FadeInOutEffectMediator = GetComponentInChildren<FadeInOutEffectMediator>();
	}

	private void FindAllDialogsInMapScene() {
		var list = new List<BaseDialog>();
		for (var i = 0; i < SceneManager.sceneCount; i++) {
			var scene = SceneManager.GetSceneAt(i);
			if (scene.name.Equals(SRScenes.MapScene.name) || scene.name.Equals(SRScenes.Ingame.name)){
				foreach (var gameObj in scene.GetRootGameObjects()) {
					// Passing true includes inactive objects, so dialogs that start hidden are
					// still found.
					list.AddRange(gameObj.GetComponentsInChildren<BaseDialog>(true));
				}
			}
		}

		for (var i = 0; i < list.Count; i++) {
			// Dictionary.Add throws if two dialogs share a type. Each found dialog is then
			// deactivated so it starts hidden.
			dialogMap.Add(list[i].GetType(), list[i].GetGO());
			list[i].GetGO().SetActive(false);
		}
	}
	
	private void FindAllPopupsInMapScene() {
		var list = new List<BasePopup>();
		for (var i = 0; i < SceneManager.sceneCount; i++) {
			var scene = SceneManager.GetSceneAt(i);
			if (scene.name.Equals(SRScenes.MapScene.name) || scene.name.Equals(SRScenes.Ingame.name)) {
				foreach (var gameObj in scene.GetRootGameObjects()) {
					list.AddRange(gameObj.GetComponentsInChildren<BasePopup>(true));
				}
			}
		}

		for (var i = 0; i < list.Count; i++) {
			// Same rules as dialogs: a duplicate popup type throws, and every found popup starts
			// inactive.
			popupMap.Add(list[i].GetType(), list[i].GetGO());
			list[i].GetGO().SetActive(false);
		}
	}

	private void OnEnable() {
		// This subscription is matched by the removal in OnDisable, so a disabled manager stops
		// reacting to background clicks.
		ClickBgMediator.OnCLickBgPressed += OnClickBgPressed;

		// Points the shared state's UIManager entry at this instance, whether or not an entry
		// already exists.
		if (Contexts.sharedInstance.state.hasUIManager) {
			Contexts.sharedInstance.state.ReplaceUIManager(this);	
		}
		else {
			Contexts.sharedInstance.state.SetUIManager(this);
		}
	}

	private void OnDisable() {
		ClickBgMediator.OnCLickBgPressed -= OnClickBgPressed;
		
		Contexts.sharedInstance.state.RemoveUIManager();
	}

	public void SetTopOfClickBackground(TopOfClickBackground top) {
		TopOfClickBackground = top;
	}
	
	public void OnClickBgPressed() {
		if (IsUIBlocked) return;
		
		// One click closes only one layer, and the popup takes precedence over the dialog.
		if (lastOpenedPopup != null) {
			CloseLastPopup();
		}
		else if (openedDialog != null) {
			CloseLastDialog();
		}
	}

	public IDialog OpenedDialog => openedDialog;
	public IDialog LastOpenedDialog { get; private set; }

	public void CloseLastDialog(bool isManual = true) {
		if (openedDialog == null) return;

		// Only forwards the request to the open dialog; openedDialog is not cleared here.
		openedDialog.OnCallCloseDialog(isManual);
	}

	private IDialog openedDialog;
	/// <summary>
	/// A single queued slot, so a newer request waiting behind an open dialog replaces an older
	/// one.
	/// </summary>
	private IDialog dialogToOpen;
	
	public void CloseDialog(IDialog dialog) {
		// openedDialog is cleared only when it is the dialog being closed.
		if (openedDialog == dialog) {
			openedDialog = null;
		}
		
		dialog.IsOpened = false;
		dialog.SetVisible(false);
		// Also closes any popup, unblocks the UI and fires OnDialogClosed before showing a queued
		// dialog.
		CloseLastPopup();

		IsUIBlocked = false;

		GenericEventHandlerHelper.Fire(OnDialogClosed, dialog);

		ShowDialogInWait();
	}

	public IDialog OpenDialog(Type dialogType, bool canTrack = true) {
		IDialog destDialog = GetDialog(dialogType);

		dialogToOpen = destDialog;

		if (destDialog == null) {
			Debug.LogError("No Dialog found: " + dialogType);
			return null;
		}

		// Untracked opens forget the current dialog, so the new one is shown immediately while the
		// old one stays visible.
		if (!canTrack) {
			openedDialog = null;
			LastOpenedDialog = null;
		}

		LastOpenedDialog = openedDialog;

		// Asking again for the dialog that is already open clears the queue and returns it
		// unchanged.
		if (openedDialog == destDialog) {
			dialogToOpen = null;
			return destDialog;
		}

		// Example: with dialog A open, OpenDialog(B) leaves B queued and returns it. When
		// CloseDialog(A) runs, B is shown.
		if (openedDialog != null && openedDialog.IsOpened) {
			return dialogToOpen;
		}

		ShowDialogInWait();
		return destDialog;
	}

	public IDialog OpenDialog<T>(bool canTrack = true) where T : IDialog {
		return OpenDialog(typeof(T), canTrack);
	}

	/// <summary>
	/// Promotes the queued dialog to openedDialog, shows it, fires OnDialogOpen and empties the
	/// queue.
	/// </summary>
	private void ShowDialogInWait() {
		if (dialogToOpen == null) return;

		openedDialog = dialogToOpen;
		dialogToOpen.SetVisible(true);

		GenericEventHandlerHelper.Fire(OnDialogOpen, dialogToOpen);
		dialogToOpen = null;
	}


	public IDialog GetDialog(Type dialogType) {
		// An empty map triggers a rescan. The indexer throws KeyNotFoundException for a type that
		// was never registered.
		if (dialogMap == null || dialogMap.Count == 0) FindAllDialogsInMapScene();
		GameObject gobj = dialogMap[dialogType];
		if (gobj != null) {
			var dialog = gobj.GetComponent(dialogType) as IDialog;
			return dialog;
		}

		return null;
	}

	public IDialog GetDialog<T>() where T : IDialog {
		return GetDialog(typeof(T));
	}

	public IPopup GetPopup<T>() where T : IPopup {
		// Rescans when empty. An unregistered popup type throws KeyNotFoundException from the
		// indexer.
		if (popupMap == null || popupMap.Count == 0) FindAllPopupsInMapScene();

		GameObject gobj = popupMap[typeof(T)];

		if (gobj != null) {
			return (IPopup) gobj.GetComponent<T>();
		}

		return null;
	}

	public void ClosePopup(IPopup popup) {
		// Tracking is cleared only if this popup is the tracked one. OnPopupClose fires either
		// way.
		if (lastOpenedPopup == popup.GetGO()) {
			lastOpenedPopup = null;
		}

		popup.SetVisible(false);
		GenericEventHandlerHelper.Fire(OnPopupClose, popup);
	}

	public void CloseLastPopup() {
		if (lastOpenedPopup == null) return;

		var popupLogic = lastOpenedPopup.GetComponent<IPopup>();
		// Delegates to the popup's own close logic rather than hiding it here.
		popupLogic.OnCallClosePopup();
	}

	public IPopup OpenPopup<T>() where T : IPopup {
		IPopup destPopup = GetPopup<T>();

		if (destPopup == null) {
			Debug.LogError("No Dialog found " + typeof(T));
			return null;
		}

		if (lastOpenedPopup == destPopup.GetGO()) return destPopup;

		// The previous popup is deactivated directly, without ClosePopup, so no OnPopupClose fires
		// for it.
		if (lastOpenedPopup != null) {
			lastOpenedPopup.SetActive(false);
		}

		destPopup.GetGO().SetActive(true);
		lastOpenedPopup = destPopup.GetGO();

		GenericEventHandlerHelper.Fire(OnPopupOpen, destPopup);

		return destPopup;
	}

	public bool IsAnyPopupOpen() {
		return lastOpenedPopup != null;
	}

	public bool IsAnyDialogOpen() {
		return openedDialog != null;
	}

	public bool IsAnyDialogOpenExceptEditMode() {
		// An open EditModeDialog counts as no dialog here.
		if (openedDialog is EditModeDialog) return false;
		return IsAnyDialogOpen();
	}

	public bool IsAnyDialogOrPopupOpen() {
		return IsAnyPopupOpen() || IsAnyDialogOpen();
	}

	public ObjectSelectionMenu objectSelectionMenu { get; private set; }
	public ObjectSelectionMenuTutorial objectSelectionMenuTutorial { get; private set; }

	public static GenericAction OnPickUiOpen;

	public TopOfClickBackground TopOfClickBackground { get; private set; }

	/// <summary>
	/// Hiding the menu when it is already hidden does nothing. Repeating the current state only
	/// refreshes the menu's data. A real change fires OnPickUiOpen on open, then animates the HUD:
	/// through SequenceManager while QuestsTool is playing, otherwise through OutgameUiAnimator.
	/// Closing outside quest playback also re-shows an open EditModeDialog and re-enables edit
	/// mode.
	/// </summary>
	public void ActivateObjectSelectionMenu(bool active, bool calledByTask = false, string mapObjectId = null) {
		if (active) {
			// The cancel button is hidden when a task opens the menu.
			objectSelectionMenu.SetCancelButtonVisibility(!calledByTask);
		}

		if (IsObjectSelectionMenuActive == active && !active) return;

		// An open menu makes the active characters transparent; closing it restores them.
		SetCharactersVisibility(!active);

		if (IsObjectSelectionMenuActive == active) {
			objectSelectionMenu.UpdateData(active, mapObjectId);
		}
		else {
			if (active) {
				GenericEventHandlerHelper.Fire(OnPickUiOpen);
			}

			IsObjectSelectionMenuActive = active;

			if (!string.IsNullOrEmpty(mapObjectId)) {
				objectSelectionMenu.UpdateData(active, mapObjectId);
			}

			if (QuestsTool.Instance.IsPlaying) {
				SequenceManager.Instance.AnimateHUDVisibility(
					active ? OutgameHudState.PickUiVisible : OutgameHudState.Visible, false);
			}
			else {
				if (active) {
					OutgameUiAnimator.SetPickUiVisible();
				}
				else {
					var dialog = OpenedDialog as EditModeDialog;

					if (dialog != null) {
						dialog.Show();
						ServiceRegistry.Get<EditModeService>().EnableEditMode();
					}

					OutgameUiAnimator.HidePickUi();
				}
			}
		}
	}

	public void SetCharactersVisibility(bool active) {
		CharacterActionService characterActionService = ServiceRegistry.Get<CharacterActionService>();

		if (!active) {
			characterActionService.SetActiveCharactersTransparent();
		}
		else {
			characterActionService.SetActiveCharactersNotTransparent();
		}
	}

	/// <summary>
	/// Checked by OnClickBgPressed, and cleared by Awake and CloseDialog.
	/// </summary>
	public bool IsUIBlocked { get; set; }

	public ClickBgMediator clickBgMediator { get; set; }

	public void HighlightGoalsPanel() {
		var hud = GetHud();
		var clickBg = transform.Find("ClickBg");
		var panel = hud.Find("GoalsAndCoins");

		// Keeps world position while moving the goals panel under ClickBg. DimGoalsPanel moves it
		// back, so the two calls must be paired.
		panel.SetParent(clickBg, true);
	}

	public void DimGoalsPanel() {
		var hud = GetHud();
		var clickBg = transform.Find("ClickBg");
		var panel = clickBg.Find("GoalsAndCoins");

		panel.SetParent(hud, true);
		// Restores the panel as the HUD's first child, so it draws behind the HUD's other
		// children.
		panel.SetAsFirstSibling();
	}

	private Transform GetHud() {
		// Falls back to a fixed hierarchy path when no IngameInfoMediator is assigned.
		return IngameInfoMadiator != null ? IngameInfoMadiator.transform : transform.Find("UILayer/HUD/SideHudCanvas/SideHUD");
	}

	public GameObject GetLatestOpenedDialog() {
		return openedDialog == null ? null : openedDialog.GetGO();
	}

	[SerializeField] private IngameInfoMediator ingameInfoMediator;

	public IngameInfoMediator IngameInfoMadiator => ingameInfoMediator;

	public FadeInOutEffectMediator FadeInOutEffectMediator { get; private set; }

	public OutgameHudAnimationController OutgameUiAnimator { get; set; }

	public GameObject UILayer { get; set; }

	public Transform PopupLayer { get; set; }

	public static GenericAction<IDialog> OnDialogOpen;
	public static GenericAction<IDialog> OnDialogClosed;

	public static GenericAction<IPopup> OnPopupOpen;
	public static GenericAction<IPopup> OnPopupClose;

	private FirstOutgameTutorialController firstOutgameTutorialController;

	public bool IsInTutorial;

	public void ShowFirstOutgameTutorial() {
		firstOutgameTutorialController.StartTutorial();
	}

	public void ShowFirstClansTutorial() {
		var popupInfo = new UniversalPopupInfo();
		popupInfo.Description = "Get More Coins!\nGet Free Hearts!\nShop in the Clan Store!";
		popupInfo.Title = "Clans Are Available";
		popupInfo.YesText = "Let's Go!";
		// Tutorial step 1001 is dispatched before the clans popup opens and receives its texts.
		ServiceLocator.EventService.Dispatch((GameTutorialStepEvent e) => { e.stepNumber = 1001; });
		var popup =  Singleton<UIManager>.Instance.OpenPopup<ClansTutorialPopup>();
		(popup as UniversalPopup).OnUniversalPopupData(null, popupInfo);
	}

	/// <summary>
	/// Checked every frame: keys 1 to 3 set the time scale to 1x, 2x or 3x, S adds 15 stars and C
	/// sets coins to zero.
	/// </summary>
	private void Update() {
		if (Input.GetKeyDown(KeyCode.Alpha1)) Time.timeScale = 1f;
		if (Input.GetKeyDown(KeyCode.Alpha2)) Time.timeScale = 2f;
		if (Input.GetKeyDown(KeyCode.Alpha3)) Time.timeScale = 3f;
		if (Input.GetKeyDown(KeyCode.S)) GameData.Stars += 15;
		if (Input.GetKeyDown(KeyCode.C)) GameData.Coins = 0;
	}
}
