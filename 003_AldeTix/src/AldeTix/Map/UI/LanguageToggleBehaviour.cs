/*
 * One entry in a language list. It shows a translated language name and reports its language key
 * through `LanguageSelected` when it is switched on. `SetLanguage` must be called first to store
 * the key and the translation key. `UpdateLanguage` re-translates the same key later, and
 * `SetState` swaps text, background and check mark between the selected and unselected look.
 */
using System;
using VelvoVik.Core.Service;
using AldeTix.Core.Service.State;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
	public class LanguageToggleBehaviour : MonoBehaviour
	{

		[SerializeField] private Sprite languageEnableSprite;
		[SerializeField] private Sprite languageDisabledSprite;
		[SerializeField] private GameObject checkMarkGO;
		[SerializeField] private Image languageBg;

		[SerializeField] private Toggle languageToggle;
		[SerializeField] private TextMeshProUGUI selectedText;
		[SerializeField] private TextMeshProUGUI UnSelectedText;

		public Action<string> LanguageSelected;

		private string language;
		private string languageTranslationKey;


		private void OnEnable()
		{
			languageToggle.onValueChanged.AddListener(OnToggleChanged);
		}

		private void OnDisable()
		{
			languageToggle.onValueChanged.RemoveListener(OnToggleChanged);
		}

		/// <summary>
		/// The first argument is the translation key, stored in `languageTranslationKey`. The
		/// second is the value later passed to `LanguageSelected`.
		/// </summary>
		public void SetLanguage(string _language, string key)
		{
			language = key;
			languageTranslationKey = _language;
			TextMeshProUGUI text;
			string translated;
			text = selectedText;
			translated = ServiceLocator.TranslationService.Translate(_language);
			// Both texts get the same string; the selected state only changes which of them is
			// visible.
			UnSelectedText.text = translated;

			text.text = translated;
		}

		public void UpdateLanguage()
		{
			TextMeshProUGUI text;
			string translated;
			text = selectedText;
			translated = ServiceLocator.TranslationService.Translate(languageTranslationKey);
			UnSelectedText.text = translated;

			text.text = translated;
		}

		public void SetToggleGroup(ToggleGroup toggleGroup)
		{
			languageToggle.group = toggleGroup;
		}

		private void OnToggleChanged(bool isOn)
		{
			if (isOn)
			{
				// Fires only for the toggle being turned on. In a shared `ToggleGroup`, the toggle
				// being turned off gets `false` and only updates its visuals.
				LanguageSelected?.Invoke(language);
			}

			SetState(isOn);
		}

		/// <summary>
		/// Public so a caller can set the initial look without raising `LanguageSelected`.
		/// </summary>
		public void SetState(bool isOn)
		{
			selectedText.gameObject.SetActive(isOn);
			UnSelectedText.gameObject.SetActive(!isOn);
			languageBg.sprite = isOn ? languageEnableSprite : languageDisabledSprite;
			checkMarkGO.gameObject.SetActive(isOn);
		}
	}
}
