/*
 * Supplies the translation and asset services that BaseFontUpdater needs, using Zenject field
 * injection.
 */
using Zenject;

namespace VelvoVik.Core.Service.Translation
{
    public class InjectedFontUpdater : BaseFontUpdater
    {
        [Inject]
        private ITranslationService translationService;

        [Inject]
        private IAssetService assetService;

        protected override ITranslationService TranslationService { get { return translationService; } }
        protected override IAssetService AssetService { get { return assetService; } }
    }
}
