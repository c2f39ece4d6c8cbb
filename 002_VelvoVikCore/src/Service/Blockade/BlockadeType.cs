using System;

namespace VelvoVik.Core.Service.Blockade
{
	/// <summary>
	/// Defines an idea that should block code from executing. This is NOT a game-specific
	/// enum value. It is designed for framework-related ideas. 
	/// NOTE: If you change the values in this list, you must also change the associated
	/// Unity project setting for specifying 'Blockade Flags' in top left corner
	/// of the window.
	/// </summary>
	[Flags]
	public enum BlockadeType
	{
		/// <summary>
		/// Every bit set, so it overlaps any mask, including future flags.
		/// </summary>
		All             = -1,
		/// <summary>
		/// No bits set, so it never blocks anything.
		/// </summary>
		None	        = 0,
		
		/// <summary>
		/// Each flag is one bit so masks combine with bitwise OR.
		/// </summary>
		Popups		    = 1 << 0,
		SceneChange     = 1 << 1,
		Input		    = 1 << 2,
		Loading		    = 1 << 3,
		LowPerformance  = 1 << 4,
		Connection      = 1 << 5,
		Placements      = 1 << 6,
		/// <summary>
		/// Bit seven; new flags must take free higher bits.
		/// </summary>
		AppInitialized  = 1 << 7
	}
}
