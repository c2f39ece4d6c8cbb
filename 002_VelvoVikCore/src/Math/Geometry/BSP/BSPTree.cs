/*
 * Binary space partition over a polygon, used to cut another polygon away from it. Subtract splits
 * the root along each edge of the subtracted polygon, walked from the next vertex back to the
 * current one. It culls the root when no edge intersected and the root is still a leaf.
 * GetFrontLeaves gathers the polygons of leaves reached as front children.
 */
using System.Collections.Generic;
using UnityEngine;

namespace VelvoVik.Core.Math.Geometry.BSP
{
	public sealed class BSPTree
	{
		public BSPNode Root { get; private set; }

		public BSPTree( Polygon polygon )
		{
			this.Root = new BSPNode( polygon );
		}


		public List<Polygon> GetFrontLeaves()
		{
			// A root with no children returns its own polygon.
			return this.Root.IsLeaf ?
				new List<Polygon>{ this.Root.Polygon } :
				this.GetFrontLeaves( new List<Polygon>(), this.Root );
		}


		public void Subtract( Polygon polygon )
		{
			var hasIntersection = false;
			var count = polygon.Indices.Length;

			for( var index = 0; index < count; ++index )
			{
				// Wraps so the last edge closes the loop; with 4 indices, index 3 pairs with 0.
				var nextIndex = ( index + 1 ) % count;

				hasIntersection |= this.Root.Split(
					polygon.Vertices[ polygon.Indices[ nextIndex ] ],
					polygon.Vertices[ polygon.Indices[ index ] ] );
			}

			if( ( hasIntersection == false ) && this.Root.IsLeaf )
			{
				this.Root.Cull();
			}
		}


		private List<Polygon> GetFrontLeaves( List<Polygon> leaves, BSPNode node )
		{
			if( node.Front != null )
			{
				if( node.Front.IsLeaf )
				{
					leaves.Add( node.Front.Polygon );
				}

				this.GetFrontLeaves( leaves, node.Front );
			}

			if( node.Back != null )
			{
				this.GetFrontLeaves( leaves, node.Back );
			}
			
			return leaves;
		}
	}
}
