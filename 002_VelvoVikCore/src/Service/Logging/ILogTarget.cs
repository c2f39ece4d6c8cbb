using System;

namespace VelvoVik.Core.Service.Logging
{
	/// <summary>
	/// Target to receive log messages. 
	/// </summary>
	public interface ILogTarget
	{
		/// <summary>
		/// The type tags the source of each message.
		/// </summary>
		void Debug(Type type, string message);
		void Info(Type type, string message);
		void Warning(Type type, string message);
		void Error(Type type, string message);
	}
}
