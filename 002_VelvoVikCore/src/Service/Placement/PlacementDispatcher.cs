/*
 * Routes placement requests to registered handlers. Request maps the numeric ID to a type string
 * and dispatches a request event. It then asks every handler for its first placement with that ID
 * that passes a payer-dependent random roll, provided the handler is available. The request
 * succeeds if at least one handler matched, and each matched handler shows its placement. A
 * response event always follows with the result and chosen configs.
 */
using VelvoVik.Core.Component;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Placement;
using VelvoVik.Core.Service.Placement.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Placement
{
    public class PlacementDispatcher : IPlacementService
    {
        /// <summary>
        /// Kept free of duplicates by Add, and checked in insertion order.
        /// </summary>
        private readonly List<IPlacementHandler> handlers = new List<IPlacementHandler>();
        private readonly Dictionary<int, string> placementTypes;

        [Inject]
        private IEventService eventService;

        [Inject]
        private IUserStateService userState;

        [Inject]
        public PlacementDispatcher(Dictionary<int, string> placementTypes)
        {
            this.placementTypes = placementTypes;
        }

        #region IPlacementService implementation
        public void Add(IPlacementHandler handler)
        {
            if (!handlers.Contains(handler))
            {
                handlers.Add(handler);
            }
        }

        public void Remove(IPlacementHandler handler)
        {
            handlers.Remove(handler);
        }

        public void Request(PlacementRequest request)
        {
            Dictionary<IPlacementHandler, PlacementConfig> placements;
            // An ID with no mapped type throws KeyNotFoundException here, before any event or
            // callback.
            string type = placementTypes[request.ID];

            eventService.Dispatch<PlacementRequestEvent>(e => e.ItemID = type);

            bool result = TryGetValidPlacements(request.ID, out placements);
            if (result)
            {
                // Success runs before any handler's Show, and only once however many handlers
                // matched.
                request.Succeed();

                foreach (var handler in placements)
                {
                    handler.Key.Show(handler.Value);
                }
            }
            else
            {
                request.Fail();
            }

            eventService.Dispatch<PlacementResponseEvent>(e =>
            {
                e.ItemID = type;
                e.Result = result;
                // On failure the dictionary is empty, so Placements is an empty array rather than
                // null.
                e.Placements = placements.Values.ToArray();
            });
        }
        #endregion

        private bool TryGetValidPlacements(int id, out Dictionary<IPlacementHandler, PlacementConfig> placements)
        {
            placements = new Dictionary<IPlacementHandler, PlacementConfig>();

            foreach (var handler in handlers)
            {
                PlacementConfig validPlacement;
                if (ValidPlacementExists(id, handler, out validPlacement))
                {
                    // At most one placement per handler, because the dictionary is keyed by
                    // handler.
                    placements.Add(handler, validPlacement);
                }
            }

            return placements.Count > 0;
        }

        private bool ValidPlacementExists(int id, IPlacementHandler handler, out PlacementConfig validPlacement)
        {
            // Each matching placement gets its own roll in list order until one passes.
            // IsAvailable is checked only after a placement was picked, so an unavailable handler
            // counts as no match.
            validPlacement = handler.Placements.FirstOrDefault(placement => PlacementIsValid(id, placement));
            return ((validPlacement != null) && handler.IsAvailable());
        }

        private bool PlacementIsValid(int id, PlacementConfig placement)
        {
            bool valid = placement.id == id;
            if(valid){
                // Any HasPaid value above zero counts as a payer.
                bool isPayer = userState.HasPaid > 0;
                float chance = UnityEngine.Random.Range(0f, 1f);
                // Percentages are fractions compared against a roll in [0, 1]. A payer with
                // payerPercentage 0.25 who rolls 0.4 fails, and a percentage of 0 never passes.
                valid = isPayer && (chance < placement.payerPercentage)
                    || !isPayer && (chance < placement.nonpayerPercentage);
            }

            return valid;
        }
    }
}
