/*
 * Serializable list of T that the reorderable-list base works with through the untyped List
 * property and the element type from ListType, while other code uses it as an IList<T>. Every
 * IList<T> member shown passes straight through to the one serialized genericList, so both views
 * always see the same items in the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VelvoVik.Core.Utilities
{
    [Serializable]
    public class SimpleReorderableList<T> : AbstractReorderableList, IList<T>
    {
        /// <summary>
        /// The single backing store, initialised inline so a new instance starts empty instead of
        /// null.
        /// </summary>
        [SerializeField]
        private List<T> genericList = new List<T>();

        public override Type ListType
        {
            get
            {
                return typeof(T);
            }
        }

        protected override IList List
        {
            get
            {
                return genericList;
            }
        }

        public T this[int index]
        {
            get
            {
                return genericList[index];
            }

            set
            {
                genericList[index] = value;
            }
        }

        public void Add(T item)
        {
            genericList.Add(item);
        }

        public bool Contains(T item)
        {
            return genericList.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            genericList.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return genericList.GetEnumerator();
        }

        public int IndexOf(T item)
        {
            return genericList.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            genericList.Insert(index, item);
        }
        
        public bool Remove(T item)
        {
            return genericList.Remove(item);
        }
    }
}
