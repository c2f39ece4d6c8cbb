/*
 * Sends each log call to every target in list order, with the same source type and text.
 */
using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Service.Logging
{
	public sealed class LoggingProxy
	{
		private readonly List<ILogTarget> targets;

		public LoggingProxy(List<ILogTarget> targets)
		{
			// The list reference is kept, not copied, so later changes to that list affect which
			// targets receive messages.
			this.targets = targets;
		}

		public void Debug(Type type, string message)
		{
			// An empty list drops the message. If a target throws, the targets after it are
			// skipped.
			targets.ForEach(target => target.Debug(type, message));
		}

		public void Info(Type type, string message)
		{
			targets.ForEach(target => target.Info(type, message));
		}

		public void Warning(Type type, string message)
		{
			targets.ForEach(target => target.Warning(type, message));
		}

		public void Error(Type type, string message)
		{
			targets.ForEach(target => target.Error(type, message));
		}
	}
}
