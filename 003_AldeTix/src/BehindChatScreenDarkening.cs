/*
 * Dims the screen behind the chat dialog. It fades an image in when the dialog is enabled and
 * fades it out when the dialog is disabled, then deactivates itself. Killing the running tween
 * first keeps a fade-in and a fade-out from running together.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using AldeTix.Map.UI;

public class BehindChatScreenDarkening : MonoBehaviour
{
	[SerializeField] private Image image;
	private Tween tween;
	
	[SerializeField] private float shownAlpha = 0.35f;
	[SerializeField] private float showDuration = 0.35f;
	
	/// <summary>
	/// Subscribed in Start and removed only in OnDestroy, so the static events still reach this
	/// object after it deactivates itself. If the dialog exists but is inactive at start, the
	/// overlay starts hidden.
	/// </summary>
	private void Start()
	{
		ChatSequenceDialog.OnChatSequenceDisable += Hide;
		ChatSequenceDialog.OnChatSequenceEnable += Show;
		
		var chatDialog = Singleton<UIManager>.Instance.GetDialog<ChatSequenceDialog>();
		if (chatDialog == null)
		{
			return;
		}
		
		if (!chatDialog.GetGO().activeSelf)
		{
			gameObject.SetActive(false);
		}
	}

	private void OnDestroy()
	{
		ChatSequenceDialog.OnChatSequenceDisable -= Hide;
		ChatSequenceDialog.OnChatSequenceEnable -= Show;
	}

	private void Show()
	{
		gameObject.SetActive(true);
		
		if (tween != null)
		{
			tween.Kill();
		}
		
		tween = image.DOFade(shownAlpha, showDuration);
	}

	private void Hide()
	{
		if (tween != null)
		{
			tween.Kill();
		}
		
		tween = image.DOFade(0, showDuration).OnComplete(() =>
		{
			gameObject.SetActive(false);
		});
	}
}
