/*
 * Declares logger lookup by generic type or by Type value.
 */
using System;
using VelvoVik.Core.Service.Logging;

namespace VelvoVik.Core.Service
{
	public interface ILoggingService : ISharedService
	{
		ILogger GetLogger<T>();
		ILogger GetLogger(Type type);
	}
}
