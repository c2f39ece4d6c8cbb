/*
 * Shows an area-unlock title and description, hides the HUD while open, and closes itself after a
 * countdown. OnAnimationFinished reports the unlock effect as done and starts the countdown.
 * Update then adds frame time until WaitTimeToClose is reached and requests the close only once.
 */
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Scripts.Quests;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

namespace AldeTix.Map.UI
{
public class AreaUnlockDialog : BaseDialog
{
	[SerializeField]
	private TextMeshProUGUI unlockAreaText;

	[SerializeField]
	private TextMeshProUGUI unlockAreaDescText;      

	[SerializeField]
	private float WaitTimeToClose;

	private float timeDelta;
	private bool isRequestedToClose;
	private bool startWaitingToClose;

	public void Setview(string unlockTitleText, string unlockDescText)
	{
		unlockAreaText.text = unlockTitleText;
		unlockAreaDescText.text = unlockDescText;

		isRequestedToClose = false;
		startWaitingToClose = false;
		timeDelta = 0;

		UIManager.Instance.clickBgMediator.SetEnabled(false);
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		
		SequenceManager.Instance.AnimateHUDVisibility(OutgameHudState.Hidden, false);
	}

	private void OnAnimationFinished()
	{
		ServiceRegistry.Get<AreaUnlockEffectEventDispatcherService>().SetAreaUnlockEffectDone(true);
		startWaitingToClose = true;
	}

	private void Update()
	{
		if (isRequestedToClose)
		{
			return;
		}

		if (!startWaitingToClose)
		{
			return;
		}

		if (timeDelta < WaitTimeToClose)
		{
			timeDelta += Time.deltaTime;
			return;
		}
		//else, TimeOut!
		OnCallCloseDialog();
		// Keeps Update from calling OnCallCloseDialog again on later frames while the close tween
		// runs.
		isRequestedToClose = true;
	}
}
}
