/*
 * Shows the translation of Key in the TextMeshPro UGUI label on the same GameObject at Start and
 * after each LocaleChanged event while enabled. Awake caches the service and label that OnEnable
 * and Translate depend on.
 */
using VelvoVik.Core.Service;
using AldeTix.Core.Service.State;
using TMPro;
using UnityEngine;

namespace Aldetix
{
	public class LocText : MonoBehaviour
    {
	    private const bool DEBUG_MODE = false;
	
	    public string Key;

        private TextMeshProUGUI textMeshProText;

        private ITranslationService translationService;
        
        private void Awake()
        {
            translationService = ServiceLocator.TranslationService;
            textMeshProText = GetComponent<TextMeshProUGUI>();
        }

        private void Start()
        {
            Translate();
        }

        private void OnEnable()
        {
            translationService.LocaleChanged += Translate;
        }

        private void OnDisable()
        {
            translationService.LocaleChanged -= Translate;
        }

        private void Translate()
        {
            var translatedText = translationService.Translate(Key);

            // Key is still passed to Translate first; a null or empty Key then replaces that
            // result with an error text.
            if (string.IsNullOrEmpty(Key))
            {
                translatedText = "ERROR: LOC KEY IS MISSING";
            }
            textMeshProText.text = translatedText;
        }
	}
}
