/*
 * Enumerates four operating system targets; the zero default is iPhone.
 */
using UnityEngine;

namespace VelvoVik.Core.Config
{	
	public enum OSVersion
	{
		iPhone,
		Android,
		webgl,
		windows
	}

}
