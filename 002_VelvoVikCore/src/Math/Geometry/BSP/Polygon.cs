using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace VelvoVik.Core.Math.Geometry.BSP
{
	/// <summary>
	/// A convex polygon: its corners in order, walked through Indices.
	/// </summary>
	public sealed class Polygon
	{
		public Vector2[] Vertices { get; private set; }
		public int[] Indices { get; private set; }

		public Polygon( Vector2[] vertices, int[] indices )
		{
			this.Vertices = vertices;
			this.Indices = indices;
		}

		public Polygon( IList<Vector2> vertices )
			: this( vertices.ToArray(), Enumerable.Range( 0, vertices.Count ).ToArray() )
		{
		}


		/// <summary>
		/// Which sides of the line from start to end the corners lie on; colinear corners count
		/// for neither side.
		/// </summary>
		public void Classify( Vector2 start, Vector2 end, out bool hasInside, out bool hasOutside )
		{
			hasInside = false;
			hasOutside = false;

			foreach( var index in this.Indices )
			{
				var side = LineSegment.Classify( start, end, this.Vertices[ index ] );
				hasInside |= side == LineSegment.PointClassification.Inside;
				hasOutside |= side == LineSegment.PointClassification.Outside;
			}
		}


		/// <summary>
		/// Cuts the polygon along the line from start to end into its Outside part (front) and its
		/// Inside part (back). Colinear corners go to both parts; an edge crossing the line adds
		/// the crossing point to both.
		/// </summary>
		public void Split( Vector2 start, Vector2 end, out Polygon front, out Polygon back )
		{
			var frontVertices = new List<Vector2>();
			var backVertices = new List<Vector2>();
			var count = this.Indices.Length;

			for( var index = 0; index < count; ++index )
			{
				var current = this.Vertices[ this.Indices[ index ] ];
				var next = this.Vertices[ this.Indices[ ( index + 1 ) % count ] ];
				var currentSide = LineSegment.Classify( start, end, current );
				var nextSide = LineSegment.Classify( start, end, next );

				if( currentSide != LineSegment.PointClassification.Inside )
				{
					frontVertices.Add( current );
				}
				if( currentSide != LineSegment.PointClassification.Outside )
				{
					backVertices.Add( current );
				}

				var crosses = ( currentSide == LineSegment.PointClassification.Inside && nextSide == LineSegment.PointClassification.Outside )
					|| ( currentSide == LineSegment.PointClassification.Outside && nextSide == LineSegment.PointClassification.Inside );
				if( crosses )
				{
					var point = LineSegment.Intersect( start, end, current, next );
					frontVertices.Add( point );
					backVertices.Add( point );
				}
			}

			front = new Polygon( frontVertices );
			back = new Polygon( backVertices );
		}
	}
}
