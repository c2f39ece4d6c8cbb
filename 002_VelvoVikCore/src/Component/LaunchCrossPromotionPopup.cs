/*
 * Placement handler for a cross-promotion panel. After app initialization it builds the trigger
 * names SOCIAL_PANEL_SPOT_1 to N from the CRM config, registers with the placement service and
 * hides itself. IsAvailable asks the backend CRM whether any trigger has an event, and Show
 * activates the panel. Launch gathers the CRM events for all triggers into one enqueued CRM popup,
 * or hides the panel when there are none.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Placement;
using Zenject;
using gs;
using gs.crm;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Component.DI;
using VelvoVik.Core.Service.Popup.Popups;
using VelvoVik.Core.Utilities.Validators;
using VelvoVik.Core.Model.Config.Roots;
using System.Linq;

namespace VelvoVik.Core.Component
{
    public class LaunchCrossPromotionPopup : UnityCoreBehaviour, IPlacementHandler
    {
        [Inject]
        private IPopupService popupService;

        [Inject]
        private IPlacementService placementService;

        [Inject]
        private Future<gs.Client> futureBackend;

        [Inject]
        private IConfigService config;

        public PlacementConfig[] Placements
        {
            // Read from config on each access rather than cached.
            get { return config.Get<CRMConfig>().crossPromotion.placements; }
        }

        private IEnumerable<string> triggers;
        private CustomerRelationshipManager crm;

        public void Show(PlacementConfig placement)
        {
            gameObject.SetActive(true);
            LayoutRebuilder.MarkLayoutForRebuild(transform as RectTransform);
        }

        public bool IsAvailable()
        {
            // Stops at the first trigger the CRM reports as available.
            return triggers.Any(trigger => crm.isEventAvailable(trigger));
        }

        public void Launch()
        {
            // Every trigger is checked and null results are dropped, so one popup carries all
            // returned events.
            var crmEvents = triggers
                .Select(trigger => crm.checkForEvent(trigger))
                .Where(crmEvent => crmEvent != null)
                .ToList();

            if (crmEvents.Count > 0)
            {
                popupService.Enqueue(new CRMPopupConfig()
                {
                    Events = crmEvents
                });
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        protected override void OnDestroy()
        {
            // Unregisters before base teardown so the placement service stops using this handler.
            placementService.Remove(this);
            base.OnDestroy();
        }

        private void Start()
        {
            WhenAppIsInitialized(() =>
            {
                crm = futureBackend.Value.CRM;
                // The sequence is lazy and rebuilds its names on each enumeration. With a
                // panelCount of 3 it yields SOCIAL_PANEL_SPOT_1, SOCIAL_PANEL_SPOT_2 and
                // SOCIAL_PANEL_SPOT_3, and 0 yields none.
                triggers = Enumerable.Range(1, config.Get<CRMConfig>().crossPromotion.panelCount)
                    .Select(index => $"SOCIAL_PANEL_SPOT_{index}");
                placementService.Add(this);
                // The panel stays hidden until Show activates it.
                gameObject.SetActive(false);
            });
        }
    }
}
