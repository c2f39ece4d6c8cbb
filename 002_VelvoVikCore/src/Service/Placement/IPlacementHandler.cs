using VelvoVik.Core.Model.Config.Roots;

namespace VelvoVik.Core.Service.Placement
{
	/// <summary>
	/// An interface for an object which handles placement displays. It is up to the implementing
	/// class to determine decent default implementations of preloading, locations for display, etc.
	/// It is also allowed to go against the grain, use a different naming scheme for placements, 
	/// display outside of canvases (if [for some reason] the client actually wants this!), etc.
	/// </summary>
	public interface IPlacementHandler
	{
		/// <summary>
		/// An array of placements this object can handle. This is used internally to determine
		/// which handler to use for a given placement request.
		/// </summary>
		PlacementConfig[] Placements { get; }

		/// <summary>
		/// Determines if the placement being handled here can actually be shown.
		/// This accounts for connectivity (if required), if there's already a visible
		/// placement of this type, whether a corresponding button can actually respond 
		/// to a press, or any other sort of thing the client may think of.
		/// </summary>
		/// <returns></returns>
		bool IsAvailable();
		
		/// <summary>
		/// Shows the given placement based on the internal configuration of this
		/// placement.
		/// </summary>
		/// <param name="placement">The configuration of the placement to show</param>
		void Show(PlacementConfig placement);
	}
}
