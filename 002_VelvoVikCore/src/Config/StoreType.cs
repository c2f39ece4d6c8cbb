/*
 * Enumerates five store targets; the zero default is ios.
 */
using UnityEngine;

namespace VelvoVik.Core.Config
{	
	public enum StoreType
	{
		ios,
		android,
		amazon,
		webgl,
		windows
	}

}
