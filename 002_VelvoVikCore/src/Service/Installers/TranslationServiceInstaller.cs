/*
 * Turns the serialized list of locale entries into a dictionary from locale string to raw JSON
 * text, and binds it so that only TranslationService receives it by injection.
 */
using System.Linq;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Translation;
using UnityEngine;

namespace VelvoVik.Core.Service.Installers
{
    [CreateAssetMenu(fileName = "TranslationServiceInstaller", menuName = "UC/Service/Installers/TranslationServiceInstaller")]
    public sealed class TranslationServiceInstaller : AbstractServiceInstaller<ITranslationService, TranslationService, TranslationServiceInstaller>
    {
        [SerializeField]
        [Header("Examples of valid locale strings: es, en_us, zh_hans")]
        [Header("Locales should be all lower case and use underscores if locale id exists.")]
        private LocaleData[] data;

        protected override void BindDependencies()
        {
            base.BindDependencies();
            // ToDictionary throws if two entries share a locale string. Each entry needs its
            // TextAsset assigned, because its text is read here.
            var dictionary = data.ToDictionary(i => i.locale, i => i.json.text);
            Container.BindInstance(dictionary).WhenInjectedInto<TranslationService>();
        }

        [System.Serializable]
        public sealed class LocaleData
        {
            public string locale;
            public TextAsset json;
        }
    }
}
