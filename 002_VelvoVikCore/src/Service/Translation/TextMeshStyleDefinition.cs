/*
 * Asset that maps locale IDs to TextMeshPro font references, with a default font for locales that
 * have none, and loads the chosen font on request. Requests for a locale whose load is still
 * pending share the same future.
 */
using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using TMPro;
using UnityEngine;

namespace VelvoVik.Core.Service.Translation
{
    [CreateAssetMenu(fileName = "TextMeshStyleDefinition", menuName = "UC/Service/Translation/TextMesh Style Definition")]
    public class TextMeshStyleDefinition : ScriptableObject
    {
        [System.Serializable]
        public class StyleBindings
        {
            [SerializeField]
            private string langID;
            [SerializeField]
            [WeakReferenceFilter(typeof(TMP_FontAsset))]
            private WeakReference font;

            public string LangID { get { return langID; } }
            public WeakReference Font { get { return font; } }
        }

        [SerializeField]
        [WeakReferenceFilter(typeof(TMP_FontAsset))]
        private WeakReference defaultFont;

        [SerializeField]
        private StyleBindings[] bindings;

        /// <summary>
        /// Holds only loads that are still in progress. Each entry is removed once its future
        /// delivers a value, so a later request for the same locale starts a new load.
        /// </summary>
        private readonly Dictionary<string, Future<TMP_FontAsset>> futureFonts = new Dictionary<string, Future<TMP_FontAsset>>();

        public Future<TMP_FontAsset> GetFont(string locale, IAssetService assetService)
        {
            Future<TMP_FontAsset> future;
            if (!futureFonts.TryGetValue(locale, out future))
            {
                // SingleOrDefault throws if two bindings share a LangID.
                var binding = bindings.SingleOrDefault(i => i.LangID == locale);
                // A locale with no binding, or a binding with no font, falls back to defaultFont.
                bool shouldUseDefault = binding == null || binding.Font == null;
                var reference = shouldUseDefault ? defaultFont : binding.Font;
                future = assetService.Load<TMP_FontAsset>(reference.Name);
                futureFonts.Add(locale, future);

                future.WithValue(f => futureFonts.Remove(locale));
            }
            return future;
        }
    }
}
