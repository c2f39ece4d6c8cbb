/*
 * Swaps a TextMeshPro text's font to the one the style definition assigns to the current locale,
 * loading it through the asset service. Subclasses decide where both services come from.
 */
using VelvoVik.Core.Utilities;
using TMPro;
using UnityEngine;

namespace VelvoVik.Core.Service.Translation
{
    public abstract class BaseFontUpdater : MonoBehaviour
    {
        [SerializeField]
        private TextMeshStyleDefinition styleDefinition;

        [SerializeField]
        private TMP_Text textMeshProText;

        /// <summary>
        /// The locale whose font was last applied. It is set only after a non-null font arrives, so
        /// a load that yields null is retried on the next UpdateFont call.
        /// </summary>
        private string cachedLocale;

        protected abstract ITranslationService TranslationService { get; }

        protected abstract IAssetService AssetService { get; }

        public virtual void UpdateFont()
        {
            var currentLocale = TranslationService.CurrentLocale;

            if (currentLocale != cachedLocale)
            {
                var fontFuture = styleDefinition.GetFont(currentLocale, AssetService);

                fontFuture.WithValue(font =>
                {
                    if (font != null)
                    {
                        if (textMeshProText.font != font)
                        {
                            textMeshProText.font = font;
                        }

                        cachedLocale = currentLocale;
                    }
                });
            }
        }
    }
}
