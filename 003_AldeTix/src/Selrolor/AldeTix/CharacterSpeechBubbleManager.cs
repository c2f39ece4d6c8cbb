/*
 * Singleton that spawns speech and emotion bubbles from two prefabs as children of itself and
 * keeps every bubble it creates in a list. In any frame where a dialog or popup is open, it
 * destroys them all, unless the open dialog is a ChatSequenceDialog.
 */
using System.Collections.Generic;
using AldeTix.Map.UI;
using UnityEngine;

namespace Selrolor.AldeTix
{
	public class CharacterSpeechBubbleManager : Singleton<CharacterSpeechBubbleManager>
	{
		[SerializeField]
		private GameObject speechBubblePrefab;

		[SerializeField]
		private GameObject emotionsBubblePrefab;

		/// <summary>
		/// Entries stay in this list until CloseSpeechBubbles clears it, even after a bubble has
		/// destroyed itself at the end of its duration.
		/// </summary>
		private readonly List<GameObject> speechBubbles = new List<GameObject>();

		private void Awake()
		{
			Reload();
		}

		public void CreateCharacterSpeechBubble(Transform character, float duration, string message, bool isCat)
		{
			GameObject speechBubble = Instantiate(speechBubblePrefab, transform);
			CharacterSpeechBubbleController csbc = speechBubble.GetComponent<CharacterSpeechBubbleController>();
			csbc.SetCharacterSpeechBubbleView(character, duration, isCat);
			csbc.SetMessage(message);
			speechBubbles.Add(speechBubble);
		}

		public void CreateCharacterEmotionBubble(Transform character, float duration, string assetName, string message, bool isCat)
		{
			GameObject emotionsBubble = Instantiate(emotionsBubblePrefab, transform);
			CharacterEmotionsBubbleController csbc = emotionsBubble.GetComponent<CharacterEmotionsBubbleController>();
			csbc.SetCharacterSpeechBubbleView(character, duration, isCat);
			// A non-empty asset name takes precedence; the message is used only when the name is
			// null or empty.
			if (!string.IsNullOrEmpty(assetName))
			{
				csbc.SetEmotionAsset(assetName);
			}
			else
			{
				csbc.SetTextAsset(message);
			}

			speechBubbles.Add(emotionsBubble);
		}

		private void CloseSpeechBubbles()
		{
			foreach (var speechBubble in speechBubbles)
			{
				Destroy(speechBubble);
			}

			speechBubbles.Clear();
		}

		private void Update()
		{
			if (UIManager.Instance.IsAnyDialogOrPopupOpen())
			{
				IDialog currentlyOpenedDialog = UIManager.Instance.OpenedDialog;

				// This is an exact type check. Bubbles are kept while a ChatSequenceDialog is the
				// open dialog, but they are closed when only a popup is open and no dialog is.
				if (currentlyOpenedDialog != null && currentlyOpenedDialog.GetType() == typeof(ChatSequenceDialog))
				{
					return;
				}
				
				CloseSpeechBubbles();
			}
		}
	}
}
