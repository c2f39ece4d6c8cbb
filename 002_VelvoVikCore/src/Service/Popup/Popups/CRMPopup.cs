/*
 * Popup that lists the CRM events in its CRMPopupConfig. Setup loads one placeholder prefab
 * asynchronously and creates a configured widget per event under the layout group. Close arranges
 * for each event's popup to be disposed.
 */
using System.Collections.Generic;
using VelvoVik.Core.Component.DI;
using VelvoVik.Core.Service.Placement.CRM;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace VelvoVik.Core.Service.Popup.Popups {
    public class CRMPopup : AbstractPopup<CRMPopupConfig>
    {
        [SerializeField]
        private LayoutGroup layoutGroup;
        [SerializeField, WeakReferenceFilter(typeof(GameObject))]
        private WeakReference placeholderPrefab;

        [Inject]
        private IAssetService assetService;
        [Inject]
        private IInjectingFactory factory;

        public override void Setup(PopupConfig config) {
            base.Setup(config);

            assetService.Load<GameObject>(placeholderPrefab.Name).WithValue(prefab => {
                foreach (gs.crm.CustomerRelationshipEvent crmEvent in Config.Events) {
                    GameObject crmWidget = factory.Create(prefab, layoutGroup.transform);

                    crmWidget.GetComponent<CRMPlaceholder>().Configure(crmEvent);
                }
            });
        }

        public override void Close() {
            // Creates the list when the config has none, so the disposal action has somewhere to
            // go.
            List<System.Action> actions = Config.closeActions ?? new List<System.Action>();
            Config.closeActions = actions;

            // Runs from OnCloseComplete after the hide, and only on a non-affirmative close, since
            // Affirmative selects affirmativeActions instead.
            actions.Add(() => {
                Config.Events.ForEach(crmEvent => {
                    crmEvent.popup.Dispose();
                });
            });

            base.Close();
        }
    }
}
