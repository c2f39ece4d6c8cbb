/*
 * Gives BaseLocalizer its translation service through Zenject field injection.
 */
using Zenject;

namespace VelvoVik.Core.Service.Translation
{
    public class InjectedLocalizer : BaseLocalizer
    {
        [Inject]
        private ITranslationService translationService;

        protected override ITranslationService TranslationService
        {
            get { return translationService; }
        }
    }
}
