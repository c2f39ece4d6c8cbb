using VelvoVik.Core.Service.Popup.Config;
using UnityEngine;

namespace VelvoVik.Core.Service.Popup.Popups {
    // Don't use me anywhere that isn't in the debug window!
    public sealed class DebugPopup : DynamicWidgetPopup<GenericPopupConfig> {
        /// <summary>
        /// Removes created widgets when hidden so a reuse does not stack duplicates.
        /// </summary>
        protected override void OnHideComplete() {
            foreach(UnityEngine.Transform child in widgetContainer.transform) {
                Destroy(child.gameObject);
            }

            base.OnHideComplete();
        }
    }
}
