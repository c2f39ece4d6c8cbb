using System;

namespace VelvoVik.Core.Service.Logging
{
	/// <summary>
	/// All of the possible log levels.
	/// </summary>
	[Flags]
	public enum LogLevel
	{
		/// <summary>
		/// Powers of two, so levels combine into a mask.
		/// </summary>
		Debug = 1,
		Info = 1 << 1,
		Warning = 1 << 2,
		Error = 1 << 3
	}
}
