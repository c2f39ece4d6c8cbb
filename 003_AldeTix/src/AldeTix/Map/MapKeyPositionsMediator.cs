/*
 * Keeps one scene's key positions for each map area: arrays of Transforms for 3D character
 * placement and arrays of Vector2 camera positions. Callers pick an entry by area and an integer
 * key, which is used directly as the array index. The inspector fills the arrays, and
 * MapKeyPositionsService reads the public Transform arrays directly.
 */
using System;
using UnityEngine;

namespace AldeTix.Map
{
    public class MapKeyPositionsMediator : MonoBehaviour
    {
        [SerializeField] private bool showGizmos;

        [Header("3D models positions")]
        [SerializeField]
        private bool showEntranceGizmos;

        [SerializeField] private bool showKitchenGizmos;
        [SerializeField] private bool showDiningHallGizmos;
        /// <summary>
        /// Indexed by the key given to GetCharacterPosition; MapKeyPositionsService also copies
        /// these arrays whole for random-walk lists.
        /// </summary>
        public Transform[] entrance3DTransforms;
        public Transform[] Kitchen3DTransforms;
        public Transform[] diningHall3DTransforms;
        /// <summary>
        /// Only MapKeyPositionsService reads this array; GetCharacterPosition has no LoungeBar
        /// case.
        /// </summary>
        public Transform[] loungeBar3DTransforms;

        [Header("Camera positions")]
        [SerializeField]
        private bool showCameraPositions;

        /// <summary>
        /// One camera array per area, indexed by the key given to GetCameraPosition.
        /// </summary>
        [SerializeField] private Vector2[] cameraEntrancePositions;

        [SerializeField] private Vector2[] cameraKitchenPositions;

        [SerializeField] private Vector2[] cameraDiningHallPositions;

        /// <summary>
        /// Returns the world position of the Transform at index key in the chosen area's array. For
        /// example, Kitchen with key 1 gives Kitchen3DTransforms[1].position. LoungeBar and any
        /// other area without a case throw ArgumentOutOfRangeException.
        /// </summary>
        public Vector3 GetCharacterPosition(MapAreas area, int key)
        {
            switch (area)
            {
                case MapAreas.Entrance:
                    if (entrance3DTransforms.Length <= key)
                    {
                        Debug.LogError("Trying to get entrance character position with wrong id: " + key);
                    }

                    return entrance3DTransforms[key].position;
                case MapAreas.Kitchen:
                    if (Kitchen3DTransforms.Length <= key)
                    {
                        Debug.LogError("Trying to get kitchen character position with wrong id: " + key);
                    }

                    return Kitchen3DTransforms[key].position;
                case MapAreas.DiningRoom:
                    if (diningHall3DTransforms.Length <= key)
                    {
                        Debug.LogError("Trying to get dining hall character position with wrong id: " + key);
                    }

                    return diningHall3DTransforms[key].position;
                default:
                    throw new ArgumentOutOfRangeException(nameof(area), area, null);
            }
        }

        /// <summary>
        /// Same lookup as GetCharacterPosition but over the camera arrays, returning the stored
        /// Vector2 value.
        /// </summary>
        public Vector2 GetCameraPosition(MapAreas area, int key)
        {
            switch (area)
            {
                case MapAreas.Entrance:
                    if (cameraEntrancePositions.Length <= key)
                    {
                        Debug.LogError("Trying to get entrance camera position with wrong id: " + key);
                    }

                    return cameraEntrancePositions[key];
                case MapAreas.Kitchen:
                    if (cameraKitchenPositions.Length <= key)
                    {
                        Debug.LogError("Trying to get kitchen camera position with wrong id: " + key);
                    }

                    return cameraKitchenPositions[key];
                case MapAreas.DiningRoom:
                    if (cameraDiningHallPositions.Length <= key)
                    {
                        Debug.LogError("Trying to get dining hall camera position with wrong id: " + key);
                    }

                    return cameraDiningHallPositions[key];
                default:
                    throw new ArgumentOutOfRangeException(nameof(area), area, null);
            }
        }
    }
}
