/*
 * Sets this object's TrailRenderer sorting order to 100 when it starts.
 */
using UnityEngine;

namespace AldeTix.Ingame
{
    public class TrailrenderersLayerSetup : MonoBehaviour
    {
        void Start()
        {
            GetComponent<TrailRenderer>().sortingOrder = 100;
        }
    }
}
