/*
 * Unix-time helpers counting seconds or milliseconds since the Unix epoch, truncated by the long
 * casts.
 */
using System;

namespace VelvoVik.Core.Utilities
{
	public static class DateTime
	{
		public static readonly System.DateTime Epoch = new System.DateTime(1970, 1, 1);

		public static long GetUnixTime()
		{
			return (long)GetUnixTimeSpan().TotalSeconds;
		}

		public static long GetUnixTimeOf(System.DateTime dateTime)
		{
			// The value is subtracted as given, with no time-zone conversion, so pass a UTC time
			// to get a true Unix time.
			return (long)dateTime.Subtract(Epoch).TotalSeconds;
		}

		public static long GetUnixTimeInMilliseconds()
		{
			return (long)GetUnixTimeSpan().TotalMilliseconds;
		}

		public static TimeSpan GetUnixTimeSpan()
		{
			return System.DateTime.UtcNow.Subtract(Epoch);
		}
	}
}
