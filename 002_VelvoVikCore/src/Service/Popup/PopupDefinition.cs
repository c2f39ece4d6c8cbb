/*
 * Asset that describes one popup type; PopupFactory finds it by its int type. It holds weak
 * references to the prefab and display sound, plus two flags PopupManager reads:
 * requiresConnectivity makes the manager ping before creating the popup, and toast skips the
 * dimming overlay and input blockade.
 */
using VelvoVik.Core.Model;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;

namespace VelvoVik.Core.Service.Popup {
    [CreateAssetMenu(menuName = "UC/PopupDefinition")]
    public class PopupDefinition : ScriptableObject, IPopupDefinition {
        public int Type {
            get {
                return type;
            }
        }

        public WeakReference Prefab {
            get {
                return prefab;
            }
        }

        public WeakReference DisplaySound {
            get {
                return displaySound;
            }
        }

        public bool RequiresConnectivity {
            get {
                return requiresConnectivity;
            }
        }

        public bool Toast {
            get {
                return toast;
            }
        }

        /// <summary>
        /// Chosen in the inspector from the PopupType constants; it must match the Type of the
        /// configs meant to use this prefab.
        /// </summary>
        [SerializeField, ConstantList(typeof(PopupType), Inherited=true)]
        private int type;
        [SerializeField, WeakReferenceFilter(typeof(GameObject))]
        private WeakReference prefab;
        [SerializeField, WeakReferenceFilter(typeof(AudioClip))]
        private WeakReference displaySound;
        [SerializeField]
        private bool requiresConnectivity;
        [SerializeField]
        private bool toast;
    }
}
