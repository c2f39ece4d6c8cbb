/*
 * Declares four log levels, each taking a format string with params arguments.
 */
namespace VelvoVik.Core.Service.Logging
{
	public interface ILogger
	{
		void Debug(string format, params object[] arguments);
		void Info(string format, params object[] arguments);
		void Warning(string format, params object[] arguments);
		void Error(string format, params object[] arguments);
	}
}
