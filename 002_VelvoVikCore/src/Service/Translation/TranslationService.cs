/*
 * Holds one string table per locale, parsed from JSON text keyed by locale ID, and translates keys
 * against the current table with the en_us table as a fallback. It starts in en_us. Once the
 * backend client future delivers, it switches to a table matching the device locale. Each real
 * locale switch parses the new table and raises LocaleChanged so listeners can re-render.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Service.Logging;
using VelvoVik.Core.Utilities;
using Newtonsoft.Json;
using Zenject;

namespace VelvoVik.Core.Service.Translation
{
    public class TranslationService : ITranslationService, ISharedService
    {
        public event Action LocaleChanged;

        /// <summary>
        /// Maps locale ID to unparsed JSON. It must contain en_us, which the constructor reads
        /// directly.
        /// </summary>
        private readonly Dictionary<string, string> locales;
        private Dictionary<string, string> translations;
        /// <summary>
        /// The parsed en_us table, which is also reused as translations while en_us is current.
        /// </summary>
        private Dictionary<string, string> fallbacks;

        public string CurrentLocale
        {
            get { return locale; }
            set { SetLocale(value); }
        }

        private string locale;

        public const string MISSING_KEY_IN_CURRENT_LOCALE = "Translation key {0} is missing for {1}";

        private const string DEFAULT_LANGUAGE = "en_us";
        private const string SUFFIX = "_PLACE";
        private const string GENERIC_KEY = "GENERIC_PLACE";
        private const int GENERIC_POSITION = 20;

        [Inject]
        private ILogger logger;

        [Inject]
        public TranslationService(Future<gs.Client> futureBackend, Dictionary<string, string> locales)
        {
            this.locales = locales;
            fallbacks = JsonConvert.DeserializeObject<Dictionary<string, string>>(locales[DEFAULT_LANGUAGE]);

            SetLocale(DEFAULT_LANGUAGE);
            futureBackend.WithValue(SetLocaleFromDevice);
        }

        public bool HasKey(string key)
        {
            return translations.ContainsKey(key);
        }

        public string Translate(string key)
        {
            // Lookup order: the current table first, then the en_us table with an error logged,
            // and finally the key itself returned unchanged with an error logged.
            string result = key;

            if (translations.ContainsKey(key))
            {
                result = translations[key];
            }
            else if (fallbacks.ContainsKey(key))
            {
                result = fallbacks[key];
                logger.Error(MISSING_KEY_IN_CURRENT_LOCALE, key, CurrentLocale);
            }
            else
            {
                logger.Error("Translation key {0} is missing", key);
            }

            return result;
        }

        public string Translate(string key, params object[] arguments)
        {
            string result = Translate(key);

            // With no arguments, the translated text is returned unformatted after a warning.
            if (arguments != null && arguments.Length > 0)
            {
                result = string.Format(result, arguments);
            }
            else
            {
                logger.Warning("No arguments were provided for translation key {0}.", key);
            }

            return result;
        }

        public string GetLocalizedOrdinal(int position)
        {
            // Positions up to 20 use per-number keys, so 3 looks up "3_PLACE". Above 20, the
            // GENERIC_PLACE text is used as a format string and given the number, for example 25.
            if (position > GENERIC_POSITION)
            {
                var format = Translate(GENERIC_KEY);
                return string.Format(format, position);
            }

            return Translate(position + SUFFIX);
        }

        public string GetLocalizedOrdinal(long position)
        {
            // The cast is unchecked, so a long outside the int range does not keep its value.
            return GetLocalizedOrdinal((int)position);
        }

        private void SetLocaleFromDevice(gs.Client backend)
        {
            string newLocale = DEFAULT_LANGUAGE;
            // Normalises the backend's locale to the table key style, so "en-GB" becomes "en_gb".
            string newLocaleId = backend.GetIdentifier<string>("locale").ToLower().Replace("-", "_");
            
            try
            {
                if (locales.ContainsKey(newLocaleId))
                {
                    newLocale = newLocaleId;
                }
                else
                {
                    // With no exact table, it matches on the language part alone. "es_mx" tries
                    // "es" and takes the first key starting with it in dictionary order. With no
                    // match, newLocale stays en_us.
                    string[] localeParts = newLocaleId.Split('_');
                    string shortenedLocaleId = localeParts[0];

                    if (!string.IsNullOrEmpty(shortenedLocaleId))
                    {
                        foreach (var pair in locales)
                        {
                            string currentLocaleId = pair.Key;

                            if (currentLocaleId.StartsWith(shortenedLocaleId))
                            {
                                newLocale = currentLocaleId;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // newLocale is still en_us here unless a match was already chosen, so the service
                // keeps working with a valid table.
                logger.Error("Error trying to set locale from device. Device Locale {0}", newLocaleId);
            }

            CurrentLocale = newLocale;
        }

        private void SetLocale(string value)
        {
            // The call is ignored when the value is unchanged, empty or not in the locale
            // dictionary, so LocaleChanged fires only on a real switch.
            if (locale != value &&
                !string.IsNullOrEmpty(value) &&
                locales.ContainsKey(value))
            {
                locale = value;
                if (value == DEFAULT_LANGUAGE)
                {
                    // Reuses the already parsed fallback table instead of parsing en_us again.
                    translations = fallbacks;
                }
                else
                {
                    translations = JsonConvert.DeserializeObject<Dictionary<string, string>>(locales[value]);
                }

                if (LocaleChanged != null)
                {
                    LocaleChanged();
                }
            }
        }
    }
}
