namespace VelvoVik.Core.Math.Geometry.BSP
{
	/// <summary>
	/// A node of a BSPTree. A leaf holds a polygon; splitting a leaf gives it a Front child (the
	/// part outside the splitting line) and a Back child (the part inside). A leaf wholly outside
	/// a line gets only a Front child.
	/// </summary>
	public sealed class BSPNode
	{
		public Polygon Polygon { get; private set; }
		public BSPNode Front { get; private set; }
		public BSPNode Back { get; private set; }

		public bool IsLeaf
		{
			get { return ( this.Front == null ) && ( this.Back == null ); }
		}

		public BSPNode( Polygon polygon )
		{
			this.Polygon = polygon;
		}


		/// <summary>
		/// Splits along the line from start to end. Only the parts still inside every earlier line
		/// (the Back side) are split further. Returns true when a polygon was cut or found wholly
		/// outside the line.
		/// </summary>
		public bool Split( UnityEngine.Vector2 start, UnityEngine.Vector2 end )
		{
			if( this.IsLeaf == false )
			{
				return ( this.Back != null ) && this.Back.Split( start, end );
			}

			bool hasInside;
			bool hasOutside;
			this.Polygon.Classify( start, end, out hasInside, out hasOutside );

			if( hasOutside == false )
			{
				// Wholly inside (or on) the line: nothing to cut yet.
				return false;
			}

			if( hasInside == false )
			{
				this.Front = new BSPNode( this.Polygon );
				return true;
			}

			Polygon front;
			Polygon back;
			this.Polygon.Split( start, end, out front, out back );
			this.Front = new BSPNode( front );
			this.Back = new BSPNode( back );
			return true;
		}


		/// <summary>
		/// Drops the polygon and any children: the node covers nothing.
		/// </summary>
		public void Cull()
		{
			this.Polygon = new Polygon( new UnityEngine.Vector2[ 0 ], new int[ 0 ] );
			this.Front = null;
			this.Back = null;
		}
	}
}
