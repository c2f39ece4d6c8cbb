/*
 * In Start, applies a serialized sorting layer name and order to the MeshRenderer on the same
 * GameObject, doing nothing if there is none.
 */
using VelvoVik.Core.Service;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Component
{
    public class SortOrderSetter : UnityCoreBehaviour
    {
        [SerializeField]
        private int SortingOrder;

        [SerializeField]
        private string SortingLayerName = "Default";

        private void Start()
        {
            var meshRenderer = GetComponent<MeshRenderer>();
            // Unity's implicit bool check also treats a destroyed renderer as absent.
            if (meshRenderer)
            {
                meshRenderer.sortingLayerName = SortingLayerName;
                meshRenderer.sortingOrder = SortingOrder;
            }
        }
    }
}
