/*
 * Base for asset-based log targets. A message is handled only when its level is both enabled in
 * the serialized flags and has a handler registered by a subclass. Otherwise it is dropped without
 * error.
 */
using VelvoVik.Core.Utilities.Attributes;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace VelvoVik.Core.Service.Logging
{
    public abstract class ScriptableLogTarget : ScriptableObject, ILogTarget
    {
        [SerializeField] [EnumFlags] private LogLevel levels;

        /// <summary>
        /// This map is not serialized, so subclasses fill it at load time, as the OnEnable methods
        /// of the targets here do.
        /// </summary>
        private readonly Dictionary<LogLevel, MessageHandler> handlers = new Dictionary<LogLevel, MessageHandler>();

        protected delegate void MessageHandler(Type type, string message);

        public void Debug(Type type, string message)
        {
            Dispatch(LogLevel.Debug, type, message);
        }

        public void Info(Type type, string message)
        {
            Dispatch(LogLevel.Info, type, message);
        }

        public void Warning(Type type, string message)
        {
            Dispatch(LogLevel.Warning, type, message);
        }

        public void Error(Type type, string message)
        {
            Dispatch(LogLevel.Error, type, message);
        }

        /// <summary>
        /// Registering a level again replaces its earlier handler.
        /// </summary>
        protected void SetMessageHandler(LogLevel level, MessageHandler handler)
        {
            handlers[level] = handler;
        }

        private void Dispatch(LogLevel level, Type type, string message)
        {
            // Both checks must pass. An enabled level with no handler does nothing, and so does a
            // handler for a disabled level.
            if (HasLevel(level) && handlers.TryGetValue(level, out MessageHandler handler))
            {
                handler(type, message);
            }
        }

        /// <summary>
        /// Every bit of the given level must be set. For example, with levels = Info | Error, a
        /// Warning call fails the check and is dropped.
        /// </summary>
        private bool HasLevel(LogLevel level)
        {
            return (levels & level) == level;
        }
    }
}
