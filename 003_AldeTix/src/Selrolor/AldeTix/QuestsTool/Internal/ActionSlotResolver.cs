/*
 * Tracks the currently active action slots by id and answers position and rotation queries for
 * them. Init creates the map and subscribes to MapObjectActionSlot's active and inactive events;
 * those handlers add and remove ActionSlotData entries. IsReady becomes true only in Init. Several
 * active slots can share an id: queries use the first one and log an error when more than one
 * exists. A missing id logs and returns Vector3.zero.
 */
using System;
using System.Collections.Generic;
using Selrolor.AldeTix.QuestsTool.Commands;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
    public class ActionSlotResolver : IActionSlotResolver
    {
        public bool IsReady { get; private set; }

        /// <summary>
        /// Maps each id to its active slots in registration order. An id is removed once its list
        /// empties, so a present key means at least one active slot.
        /// </summary>
        private Dictionary<string, List<ActionSlotData>> map;

        public ActionSlotResolver()
        {
            
        }

        /// <summary>
        /// The map is created here, not in the constructor, so other members rely on Init having
        /// run. It returns itself so creation and Init can be chained.
        /// </summary>
        public ActionSlotResolver Init()
        {
            map = new Dictionary<string, List<ActionSlotData>>();
            MapObjectActionSlot.OnActive += RegisterActionSlot;
            MapObjectActionSlot.OnInactive += UnregisterActionSlot;
            IsReady = true;
            return this;
        }

        void RegisterActionSlot(ActionSlotData slotData)
        {
            // The first slot for an id creates that id's list.
            if (!map.ContainsKey(slotData.Id))
                map.Add(slotData.Id, new List<ActionSlotData>());

            map[slotData.Id].Add(slotData);
        }

        /// <summary>
        /// Removing an unknown id or an instance not in the list only logs an error; the map is
        /// left unchanged.
        /// </summary>
        void UnregisterActionSlot(ActionSlotData slotData)
        {
            if (map.ContainsKey(slotData.Id))
            {
                if (map[slotData.Id].Contains(slotData))
                {
                    map[slotData.Id].Remove(slotData);
                    // Dropping the key when the last slot leaves keeps AwareOf and the lookups
                    // from seeing empty lists.
                    if (map[slotData.Id].Count == 0)
                        map.Remove(slotData.Id);
                }
                else
                {
                    Debug.LogError(string.Format("{0}: ActionSlotData instance not found: '{1}'", this.GetType().Name, slotData.ToString()));
                }
            }
            else
            {
                Debug.LogError(string.Format("{0}: ActionSlot not found by id '{1}'", this.GetType().Name, slotData.Id));
            }
        }

        public bool AwareOf(string slotId)
        {
            // True only while at least one slot with this id is active.
            return map.ContainsKey(slotId);
        }

        /// <summary>
        /// For example, with two "door" slots active this logs and returns the first one's Pos.
        /// With none it logs and returns Vector3.zero, which a caller cannot tell apart from a real
        /// slot at the origin.
        /// </summary>
        public Vector3 ResolvePosition(string slotId)
        {
            if (map.ContainsKey(slotId))
            {
                if (map[slotId].Count > 0)
                {
                    if (map[slotId].Count > 1)
                    {
                        Debug.LogError(string.Format("{0}: More than one ActionSlot with id '{1}' is active at the moment! The first one in the array will be used.", this.GetType().Name, slotId));
                    }
                    return map[slotId][0].Pos;
                }
            }

            Debug.LogError(string.Format("{0}: ActionSlot not found by id '{1}'", this.GetType().Name, slotId));
            return Vector3.zero;
        }

        /// <summary>
        /// Follows the same rules as ResolvePosition but returns Rot, also as a Vector3, with
        /// Vector3.zero when the id is missing.
        /// </summary>
        public Vector3 ResolveRotation(string slotId)
        {
            if (map.ContainsKey(slotId))
            {
                if (map[slotId].Count > 0)
                {
                    if (map[slotId].Count > 1)
                    {
                        Debug.LogError(string.Format("{0}: More than one ActionSlot with id '{1}' is active at the moment! The first one in the array will be used.", this.GetType().Name, slotId));
                    }
                    return map[slotId][0].Rot;
                }
            }

            Debug.LogError(string.Format("{0}: ActionSlot not found by id '{1}'", this.GetType().Name, slotId));
            return Vector3.zero;
        }
    }
}
