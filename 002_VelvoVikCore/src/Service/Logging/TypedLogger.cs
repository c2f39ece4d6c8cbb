/*
 * Formats a message with string.Format and passes it to the proxy with the type fixed at
 * construction.
 */
using gs.log;
using System;

namespace VelvoVik.Core.Service.Logging
{
	public sealed class TypedLogger : ILogger
	{
		private readonly Type type;
		private readonly LoggingProxy proxy;

		public TypedLogger(Type type, LoggingProxy proxy)
		{
			this.type = type;
			this.proxy = proxy;
		}

		public void Debug(string format, params object[] arguments)
		{
			// Formatting happens before any target checks its level, so a bad format string throws
			// even if no target would log the message. For example, Info("Loaded {0} items", 5)
			// sends "Loaded 5 items".
			proxy.Debug(type, string.Format(format, arguments));
		}

		public void Info(string format, params object[] arguments)
		{
			proxy.Info(type, string.Format(format, arguments));
		}

		public void Warning(string format, params object[] arguments)
		{
			proxy.Warning(type, string.Format(format, arguments));
		}

		public void Error(string format, params object[] arguments)
		{
			proxy.Error(type, string.Format(format, arguments));
		}
	}
}
