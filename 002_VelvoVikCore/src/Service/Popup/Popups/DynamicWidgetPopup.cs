using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Component.DI;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.UI.Widgets;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Popup.Popups {
    // This is a variant of the popup that is configurable with internals
    // that are determined at run-time.
    public abstract class DynamicWidgetPopup<ConfigType> : AbstractPopup<ConfigType>, IWidgetContainer
        where ConfigType : PopupConfig {
        [SerializeField]
        protected UnityEngine.Transform widgetContainer;

        [Inject]
        private IAssetService assetService;
        [Inject]
        private List<WeakReference> widgets;
        [Inject]
        private IInjectingFactory factory;

        public override void Setup(PopupConfig genericConfig) {
            base.Setup(genericConfig);

            // Shared by every load callback so the last to arrive can reorder all of them.
            List<GameObject> created = new List<GameObject>();

            foreach (WeakReference reference in widgets) {
                assetService.Load<GameObject>(reference.Name).WithValue(prefab => {
                    // Instantiate the widget into the widget container...
                    GameObject widget = factory.Create(prefab, widgetContainer);
                    created.Add(widget);

                    // If we have successfully created every widget...
                    if (created.Count == widgets.Count) {
                        Reorder(created);
                    }
                });
            }
        }

        private void Reorder(List<GameObject> created) {
            // We needed to instantiate all widgets before reordering.
            foreach (GameObject widget in created.Where(widget => widget != null)) {
                // Order is used as a sibling index; each widget must carry a PopupWidget.
                widget.transform.SetSiblingIndex(widget.GetComponent<PopupWidget>().Order);
            }
        }
    }
}
