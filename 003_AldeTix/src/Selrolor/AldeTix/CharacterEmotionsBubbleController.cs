/*
 * Emotion bubble that fires a left or right appear trigger on its animator when the side is
 * chosen. It fills its content container with either a prefab from Resources under EmotionAssets/
 * or a text asset that shows a translated message.
 */
using AldeTix.Scripts;
using UnityEngine;

namespace Selrolor.AldeTix
{
	public class CharacterEmotionsBubbleController : CharacterBubbleController
	{
		private const string EMOTION_ASSETS_PATH = "EmotionAssets/";
		private const string TEXT_ASSET_NAME = "TextAsset";
		private const string APPEAR_LEFT_KEY = "AppearLeft";
		private const string APPEAR_RIGHT_KEY = "AppearRight";

		[SerializeField]
		private Animator animator;

		[SerializeField]
		private Transform contentContainer;

		private GameObject emotionsAsset;

		protected override void SetupForLeftSide(RectTransform rT)
		{
			base.SetupForLeftSide(rT);
			animator.SetTrigger(APPEAR_LEFT_KEY);
			rightSide = false;
		}

		protected override void SetupForRightSide(RectTransform rT)
		{
			base.SetupForRightSide(rT);
			animator.SetTrigger(APPEAR_RIGHT_KEY);
			rightSide = true;
		}

		/// <summary>
		/// Loads the prefab by name from EmotionAssets/; the clone is parented to the content
		/// container and centered at its local origin.
		/// </summary>
		public void SetEmotionAsset(string assetName)
		{
			GameObject asset = Resources.Load<GameObject>(EMOTION_ASSETS_PATH + assetName);
			asset = Instantiate(asset, contentContainer);
			asset.transform.localPosition = Vector2.zero;
		}

		public void SetTextAsset(string message)
		{
			// The text prefab is loaded from EmotionAssets/TextAsset, and the message is
			// translated before it is shown.
			EmotionsTextAsset gameObject = Resources.Load<EmotionsTextAsset>(EMOTION_ASSETS_PATH + TEXT_ASSET_NAME);
			gameObject = Instantiate(gameObject, contentContainer);
			gameObject.transform.localPosition = Vector2.zero;
			string chatMessageTranslated = DialogTranslationHelper.TranslateMessage(message);
			gameObject.SetText(chatMessageTranslated);
		}

		private void OnDisable()
		{
			Resources.UnloadAsset(emotionsAsset);
			emotionsAsset = null;
		}
	}
}
