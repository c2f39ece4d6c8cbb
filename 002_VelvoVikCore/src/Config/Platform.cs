/*
 * Enumerates four platform targets; the zero default is android.
 */
namespace VelvoVik.Core.Config
{	
	public enum Platform
	{
		android,
		ios,
		web,
		desktop
	}

}
