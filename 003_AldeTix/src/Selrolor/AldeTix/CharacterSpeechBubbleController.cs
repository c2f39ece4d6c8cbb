/*
 * Speech bubble that shows a translated message. On top of the base side setup, it shows the right
 * wing for the left side and the left wing for the right side, hiding the other wing.
 */
using AldeTix.Scripts;
using TMPro;
using UnityEngine;

namespace Selrolor.AldeTix
{
	public class CharacterSpeechBubbleController : CharacterBubbleController
	{
		[SerializeField]
		private GameObject leftWing;

		[SerializeField]
		private GameObject rightWing;

		[SerializeField]
		private TextMeshProUGUI bubbleText;

		public void SetMessage(string message)
		{
			string chatMessageTranslated = DialogTranslationHelper.TranslateMessage(message);
			bubbleText.text = chatMessageTranslated;
		}

		protected override void SetupForLeftSide(RectTransform rT)
		{
			base.SetupForLeftSide(rT);
			rightWing.SetActive(true);
			leftWing.SetActive(false);
		}

		protected override void SetupForRightSide(RectTransform rT)
		{
			base.SetupForRightSide(rT);
			leftWing.SetActive(true);
			rightWing.SetActive(false);
		}
	}
}
