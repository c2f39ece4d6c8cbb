/*
 * Non-generic IList that forwards every member to the list a subclass returns from List; ListType
 * is left for the subclass to report. The indexer, IndexOf, Insert, Remove, CopyTo, enumeration
 * and the sync members are explicit implementations, reachable only through an IList or
 * ICollection reference. Changes go straight to the underlying list, so its read-only and
 * fixed-size rules apply.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace VelvoVik.Core.Utilities
{
	[Serializable]
	public abstract class AbstractReorderableList : IList
	{
		#region Properties
		// PROPERTIES_BEGIN
		public abstract Type ListType { get; }

		public int Count
		{
			get { return List.Count; }
		}

		public bool IsReadOnly
		{
			get { return List.IsReadOnly; }
		}

		public bool IsFixedSize
		{
			get { return List.IsFixedSize; }
		}

		object IList.this[int index]
		{
			get { return List[index]; }
			set { List[index] = value; }
		}

		bool ICollection.IsSynchronized
		{
			get { return List.IsSynchronized; }
		}

		object ICollection.SyncRoot
		{
			get { return List.SyncRoot; }
		}

		/// <summary>
		/// Backs every call, so it must be non-null whenever any member is used.
		/// </summary>
		protected abstract IList List
		{
			get;
		}
		// PROPERTIES_END
		#endregion

		#region Public Methods
		// PUBLIC_METHODS_BEGIN
		public int Add(object item)
		{
			return List.Add(item);
		}

		public void Clear()
		{
			List.Clear();
		}

		public void RemoveAt(int index)
		{
			List.RemoveAt(index);
		}

		public bool Contains(object item)
		{
			return List.Contains(item);
		}

		void ICollection.CopyTo(Array array, int arrayIndex)
		{
			List.CopyTo(array, arrayIndex);
		}

		int IList.IndexOf(object item)
		{
			return List.IndexOf(item);
		}

		void IList.Insert(int index, object item)
		{
			List.Insert(index, item);
		}

		void IList.Remove(object item)
		{
			List.Remove(item);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return List.GetEnumerator();
		}
		// PUBLIC_METHODS_END
		#endregion
	}
}
