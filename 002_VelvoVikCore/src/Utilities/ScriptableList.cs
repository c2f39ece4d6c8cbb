/*
 * Asset holding a serialized list that callers can only enumerate.
 */
using UnityEngine;
using System.Collections.Generic;

namespace VelvoVik.Core.Utilities
{
    public class ScriptableList<ItemType> : ScriptableObject
    {
        [SerializeField]
        protected List<ItemType> items;

        public IEnumerable<ItemType> Items
        {
            get
            {
                return items;
            }
        }
    }
}
