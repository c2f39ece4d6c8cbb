/*
 * Gives typed access to sorting layers: each property returns an entry from a read-only list built
 * once, pairing a layer name with its numeric identifier, and All returns that list.
 */
using TypeSafe;
using System.Collections.Generic;
using System.Collections.ObjectModel;

public sealed class SRSortingLayers
{
	private const string _tsInternal = "1.3.2-Unity5";

	private static IList<SortingLayer> __all = new ReadOnlyCollection<SortingLayer>(
		new SortingLayer[] {
			new SortingLayer("UI", 58496801),
			new SortingLayer("Background", 1162113657),
			new SortingLayer("Grid", -1006345793),
			new SortingLayer("Default", 0)
		}
	);

	private SRSortingLayers()
	{}

	/// <summary>
	/// These indices must match the array order above.
	/// </summary>
	public static SortingLayer UI { get { return __all[0]; } }
	public static SortingLayer Background { get { return __all[1]; } }
	public static SortingLayer Grid { get { return __all[2]; } }
	public static SortingLayer Default { get { return __all[3]; } }

	public static IList<SortingLayer> All { get { return __all; } }
}
