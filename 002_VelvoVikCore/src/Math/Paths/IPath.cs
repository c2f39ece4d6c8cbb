using UnityEngine;

namespace VelvoVik.Core.Math.Paths
{
    /// <summary>
    /// A path object that defines movement along a specified trajectory.  The path
    /// will be tied to a moving object, represented by a single point.  The path will
    /// not make any direct updates to this point, but rather return new values
    /// indicating how it should move.  In a Unity world, this means a MonoBehaviour could 
    /// use this path to make updates to it's own position.
    /// </summary>
    public interface IPath
    {  
        /// <summary>
        /// Whether the path is finished
        /// </summary>
        bool Complete { get; }
        
        /// <summary>
        /// Progress the knot along the path.
        /// </summary>
        /// <param name="distance">A distance to move. This is assumed to be in whatever space the knot is in.</param>
        /// <returns>A new position.</returns>
        Vector3 Advance(float distance);
    }
}
