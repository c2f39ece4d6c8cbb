/*
 * Turns a back-button press into an exit-game request by creating a state entity with `isExitGame`
 * set. The request is skipped while a dialog is open, the quests tool is playing or a tutorial is
 * running.
 */
using UnityEngine;

public class BackButtonListener : MonoBehaviour
{
	private void OnEnable ()
	{
		BackButtonListenerSystem.OnBackButton += OnBackButton;
	}

	private void OnDestroy ()
	{
		BackButtonListenerSystem.OnBackButton -= OnBackButton;
	}

	private void OnBackButton()
	{
		if (Singleton<UIManager>.Instance.LastOpenedDialog != null || 
		    Selrolor.AldeTix.QuestsTool.QuestsTool.Instance.IsPlaying ||
		    Singleton<UIManager>.Instance.IsInTutorial) return;

		Contexts.sharedInstance.state.CreateEntity().isExitGame = true;
	}
}
