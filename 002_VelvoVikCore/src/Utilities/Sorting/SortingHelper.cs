/*
 * Shared comparers that order 2D points and colliders by y first, then by x.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VelvoVik.Core.Utilities.Sorting
{
	public static class SortingHelper 
	{
		private static IComparer<Vector2> vector2Comparer = new Vector2ComparerImplementation();
		public static IComparer<Vector2> Vector2Comparer 
		{
			get
			{
				return vector2Comparer;
			}
		}

		private static IComparer<Collider2D> collider2DComparer = new Collider2DComparerImplementation();
		public static IComparer<Collider2D> Collider2DComparer 
		{
			get
			{
				return collider2DComparer;
			}
		}
		
		private class Vector2ComparerImplementation : IComparer<Vector2>
		{
			int IComparer<Vector2>.Compare(Vector2 first, Vector2 second)
			{
				// Y decides first and x breaks ties: (5,1) sorts before (0,2), and (1,2) before
				// (3,2).
				var yPositionDifference = first.y.CompareTo(second.y);
				return yPositionDifference == 0 ? first.x.CompareTo(second.x) : yPositionDifference;
			}
		}

		private class Collider2DComparerImplementation : IComparer<Collider2D>
		{
			public virtual int Compare(Collider2D first, Collider2D second)
			{
				// Compares the world positions of the colliders' transforms; the Vector3 positions
				// convert to Vector2, so z is ignored.
				return SortingHelper.Vector2Comparer.Compare(first.transform.position, second.transform.position);
			}
		}
	}
}
