/*
 * Empty marker component whose children MapObjectsController scans for MapObjects.
 */
using UnityEngine;

namespace AldeTix.Scripts.MapObjects
{
    public class MapObjectsContainer : MonoBehaviour
    {
    }
}
