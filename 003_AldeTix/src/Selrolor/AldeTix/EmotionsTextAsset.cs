/*
 * Holds the text label of an emotion bubble's text content and sets its string.
 */
using TMPro;
using UnityEngine;

namespace Selrolor.AldeTix
{
	public class EmotionsTextAsset : MonoBehaviour
	{
		[SerializeField] private TextMeshProUGUI text;

		public void SetText(string text)
		{
			this.text.text = text;
		}
	}
}
