/*
 * Builds one proxy over the injected targets. Each GetLogger call returns a new TypedLogger that
 * shares that proxy and tags messages with the given type.
 */
using gs.log;
using System;
using System.Collections.Generic;
using Zenject;

namespace VelvoVik.Core.Service.Logging
{
	public class LoggingService : ILoggingService, ISharedService
    {
        private readonly LoggingProxy proxy;

        [Inject]
        public LoggingService(List<ILogTarget> targets)
        {
            proxy = new LoggingProxy(targets);
        }

        public ILogger GetLogger<T>()
        {
            // The generic overload only passes typeof(T) to the Type overload.
            return GetLogger(typeof(T));
        }

        public ILogger GetLogger(Type type)
        {
            return new TypedLogger(type, proxy);
        }
    }
}
