/*
 * Opens the coin shop dialog through UIManager in a hand-built map scene and steps the engine
 * through its open and close tweens. While either tween runs the UI is blocked and a press during
 * opening is ignored; the shown event carries the dialog's id, and closing deactivates the dialog
 * and leaves its scale at one.
 */
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using Aldetix.Taxonomy;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class EngineDialogTests
{
	[Fact]
	public void ADialogOpensAndClosesThroughItsTweensWithTheUiBlockedMeanwhile()
	{
		var c = EngineStart.Run();
		EngineStart.App(c);
		EngineLoop.RunFrames(1);
		// The map's UI manager with the coin shop dialog under its layer.
		UIButton close = null;
		// The builder runs when the map scene loads by name; UIManager is added last, once the
		// dialog under UILayer exists.
		SceneManager.RegisterScene(SRScenes.MapScene.name, s =>
		{
			var ui = new GameObject("UIManager");
			ui.SetActive(false);
			var layer = new GameObject("UILayer", typeof(RectTransform));
			layer.transform.SetParent(ui.transform, false);
			var dialog = new GameObject("CoinsDialog", typeof(RectTransform), typeof(CanvasGroup));
			dialog.transform.SetParent(layer.transform, false);
			close = new GameObject("Close", typeof(Button)).AddComponent<UIButton>();
			close.transform.SetParent(dialog.transform, false);
			EngineStart.Set(dialog.AddComponent<CoinsDialog>(), "closeButton", close);
			ui.AddComponent<UIManager>();
			ui.SetActive(true);
		}, SRScenes.MapScene.index);
		SceneManager.LoadScene(SRScenes.MapScene.name);
		string shown = null;
		ServiceLocator.EventService.AddEventHandler<GameAppItemShowedEvent>(e => shown = e.ItemID);

		var coins = (CoinsDialog)UIManager.Instance.OpenDialog<CoinsDialog>();
		Assert.True(coins.gameObject.activeInHierarchy);
		Assert.True(UIManager.Instance.IsUIBlocked);
		// A press while the dialog opens is ignored.
		Click(close);
		EngineLoop.RunFor(0.15f);
		Assert.True(coins.IsOpening);
		Assert.True(coins.gameObject.activeSelf);

		// By 0.4 s the open tween has ended: the UI is unblocked and the alpha is 1.
		EngineLoop.RunFor(0.25f);
		Assert.False(coins.IsOpening);
		Assert.False(UIManager.Instance.IsUIBlocked);
		Assert.Equal(1f, coins.GetComponent<CanvasGroup>().alpha);
		Assert.Equal("CoinsDialog", shown);

		Click(close);
		Assert.True(UIManager.Instance.IsUIBlocked);
		Assert.True(coins.gameObject.activeSelf);
		EngineLoop.RunFor(0.3f);
		Assert.False(coins.gameObject.activeSelf);
		Assert.False(coins.IsOpened);
		Assert.Null(UIManager.Instance.OpenedDialog);
		Assert.False(UIManager.Instance.IsUIBlocked);
		Assert.Equal(Vector3.one, coins.transform.localScale);
	}

	private static void Click(UIButton button)
	{
		// The click is raised directly on the button's object, with no raycast.
		ExecuteEvents.Execute(button.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
	}
}
