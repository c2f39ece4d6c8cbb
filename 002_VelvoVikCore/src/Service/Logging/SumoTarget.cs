/*
 * Sends enabled messages to loggers from LoggerFactory, keeping one logger per source type. The
 * handlers are registered when the asset is enabled.
 */
using System;
using System.Collections.Generic;
using gs;
using gs.log;
using UnityEngine;
using Logger = gs.log.Logger;

namespace VelvoVik.Core.Service.Logging
{
    [CreateAssetMenu(fileName = "SumoTarget", menuName = "UC/Service/Logging/Targets/Sumo")]
    public sealed class SumoTarget : ScriptableLogTarget
    {
        private readonly Dictionary<Type, Logger> loggers = new Dictionary<Type, Logger>();

        private void OnEnable()
        {
            SetMessageHandler(LogLevel.Debug, (t, m) => GetLogger(t).Debug(m));
            SetMessageHandler(LogLevel.Info, (t, m) => GetLogger(t).Info(m));
            // The Warning level maps to the logger's Warn method.
            SetMessageHandler(LogLevel.Warning, (t, m) => GetLogger(t).Warn(m));
            SetMessageHandler(LogLevel.Error, (t, m) => GetLogger(t).Error(m));
        }

        /// <summary>
        /// The first message from a type creates that type's logger and caches it. Later messages
        /// reuse it for as long as this asset instance lives.
        /// </summary>
        private Logger GetLogger(Type type)
        {
            if (!loggers.TryGetValue(type, out Logger logger))
            {
                logger = LoggerFactory.GetLogger(type);
                loggers.Add(type, logger);
            }
            return logger;
        }
    }
}
