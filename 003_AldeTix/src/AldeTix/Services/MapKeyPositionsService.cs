/*
 * Registers a service that returns the Transform positions of the furthest unlocked map area.
 * MapKeyPositionsConfigEntry binds one instance in the service registry. Each
 * GetKitchenRandomWalkPositions call first makes sure the scene's MapKeyPositionsMediator is
 * cached. It then picks an area from the user's unlocked-area state and copies that area's array
 * into a new list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AldeTix.Core.Service;
using AldeTix.Map;
using UnityEngine;

namespace AldeTix.Services
{
    public class MapKeyPositionsConfigEntry : GameConfigEntry
    {
        public MapKeyPositionsConfigEntry()
        {
        }

        public override void SetupConfigurationServiceBindings()
        {
            // The mediator is not looked up here; the first position request finds it.
            ServiceRegistry.Bind(new MapKeyPositionsService());
        }
    }
}

namespace AldeTix.Services
{
    public class MapKeyPositionsService : BaseService
    {
        private MapKeyPositionsMediator mapKeyPositionsMediator;

        public MapKeyPositionsService()
        {
        }

        /// <summary>
        /// Unity's null check is also true for a destroyed component, so after a scene unload the
        /// next call searches again.
        /// </summary>
        private void AssureMediator()
        {
            if (mapKeyPositionsMediator == null)
            {
                mapKeyPositionsMediator = UnityEngine.Object.FindObjectOfType<MapKeyPositionsMediator>();
            }
        }

        /// <summary>
        /// Returns a fresh list, so callers can change it without touching the mediator's array.
        /// </summary>
        public List<Transform> GetKitchenRandomWalkPositions()
        {
            AssureMediator();
            List<Transform> positions;

            switch (GetLastUnlockedArea())
            {
                case MapAreas.Entrance:
                    positions = mapKeyPositionsMediator.entrance3DTransforms.ToList();
                    break;
                case MapAreas.Kitchen:
                    positions = mapKeyPositionsMediator.Kitchen3DTransforms.ToList();
                    break;
                case MapAreas.DiningRoom:
                    positions = mapKeyPositionsMediator.diningHall3DTransforms.ToList();
                    break;
                case MapAreas.LoungeBar:
                    positions = mapKeyPositionsMediator.loungeBar3DTransforms.ToList();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return positions;
        }

        /// <summary>
        /// Walks MapAreas in declaration order and keeps the last unlocked one. For example, with
        /// Kitchen and DiningRoom unlocked and LoungeBar locked, the result is DiningRoom. With
        /// nothing unlocked it stays Kitchen.
        /// </summary>
        private MapAreas GetLastUnlockedArea()
        {
            // Kitchen is a default area
            var result = MapAreas.Kitchen;

            // Checking each area in order, the last unlocked one wins
            foreach (MapAreas area in Enum.GetValues(typeof(MapAreas)))
            {
                // The lookup uses the enum member name, so the unlocked-area data must spell areas
                // the same way.
                var areaName = area.ToString();
                if (AldeTix.Core.Service.State.ServiceLocator.UserState.UnlockedAreaData.IsUnlocked(areaName))
                {
                    result = area;
                }
            }

            return result;
        }
    }
}
