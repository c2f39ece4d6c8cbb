/*
 * Sends translated text into a serialized string event and remembers the last request so it can
 * repeat it when the locale changes. Start subscribes to the service's LocaleChanged event and
 * OnDestroy unsubscribes. Without a service, the component only logs.
 */
using VelvoVik.Core.Utilities.UnityEvent;
using UnityEngine;

namespace VelvoVik.Core.Service.Translation
{
    public abstract class BaseLocalizer : MonoBehaviour
    {
        [SerializeField]
        private StringEvent textToLocalize;

        [SerializeField]
        private bool localizeOnStart;

        [SerializeField]
        private string localizationKey;

        /// <summary>
        /// lastKey, lastArguments and lastOrdinal record the most recent Localize or
        /// OrdinalLocalize call, so UpdateTranslation can replay it.
        /// </summary>
        private string lastKey;
        private string[] lastArguments;
        private long lastOrdinal;

        protected abstract ITranslationService TranslationService { get; }

        private void Start()
        {
            if (TranslationService != null)
            {
                TranslationService.LocaleChanged += UpdateTranslation;
                if (localizeOnStart)
                {
                    // Uses the serialized key, which also records that key for later replays.
                    Localize(localizationKey);
                }
            }
            else
            {
                Debug.LogFormat("Translation Service isn't set: {0}", gameObject.name);
            }
        }

        protected void OnDestroy()
        {
            if (TranslationService != null)
            {
                TranslationService.LocaleChanged -= UpdateTranslation;
            }
        }

        private void UpdateTranslation()
        {
            // Checked in this order: a positive ordinal wins, then a key with arguments, then a
            // plain key. An ordinal of 0 or below is not replayed as an ordinal. For example,
            // after OrdinalLocalize(3), a locale switch re-sends the ordinal text for 3 in the new
            // language.
            if (lastOrdinal > 0)
            {
                OrdinalLocalize(lastOrdinal);
            }
            else if (lastArguments != null)
            {
                Localize(lastKey, lastArguments);
            }
            else if (lastKey != null)
            {
                Localize(lastKey);
            }
            else
            {
                Debug.LogFormat("{0} hasn't translated anything yet.  Is it hooked up properly?", gameObject.name);
            }
        }

        public void Localize(string key)
        {
            lastKey = key;
            textToLocalize.Invoke(TranslationService.Translate(key));
        }

        public void Localize(string key, params string[] arguments)
        {
            lastKey = key;
            lastArguments = arguments;
            textToLocalize.Invoke(TranslationService.Translate(key, arguments));
        }

        public void OrdinalLocalize(int position)
        {
            lastOrdinal = position;
            textToLocalize.Invoke(TranslationService.GetLocalizedOrdinal(position));
        }

        public void OrdinalLocalize(long position)
        {
            lastOrdinal = position;
            textToLocalize.Invoke(TranslationService.GetLocalizedOrdinal(position));
        }
    }
}
