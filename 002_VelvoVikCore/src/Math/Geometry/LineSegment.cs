/*
 * 2D helpers. Classify tells which side of a directed line a point lies on, from the cross
 * product, and treats values within 1 of zero as colinear. Intersect returns the point where two
 * infinite lines meet.
 */
using VelvoVik.Core.Utilities.Extensions;
using UnityEngine;

namespace VelvoVik.Core.Math.Geometry
{
	public static class LineSegment
	{
		public enum PointClassification
		{
			Inside,
			Outside,
			Colinear
		}


		public static PointClassification Classify( Vector2 start, Vector2 end, Vector2 point )
		{
			var val = ( end - start ).Cross( point - start );

			// The tolerance is absolute, not scaled by segment length, so on long segments points
			// slightly off the line still count as colinear.
			if( Mathf.Abs( val ) <= 1 )
			{
				return PointClassification.Colinear;
			}

			return val < 0 ? PointClassification.Inside : PointClassification.Outside;
		}

		
		public static Vector2 Intersect( Vector2 start1, Vector2 end1, Vector2 start2, Vector2 end2 )
		{
			var d1 = end1 - start1;
			var d2 = end2 - start2;
			var cross = d1.Cross( d2 );

			// Parallel lines, or a zero-length direction, give zero here.
			if( Mathf.Abs( cross ) <= Mathf.Epsilon )
			{
				return Vector2.zero;
			}
			
			var distance1is1 = ( start2 - start1 ).Cross( d1 ) / cross;

			return start2 + d2 * distance1is1;
		}
	}
}
