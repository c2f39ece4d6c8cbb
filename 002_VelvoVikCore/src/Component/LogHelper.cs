/*
 * Listens to Unity log messages and forwards each new warning, error or exception as a report
 * through the injected logger at warning level. A report holds the message, its stack trace, the
 * active scene name and the current blockades, which are read by reflection from the blockade
 * service. Duplicates are filtered by a key taken from the stack trace, and messages containing
 * LOG_HELPER are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using gs;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Logging;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;

namespace VelvoVik.Core.Component
{
    public class LogHelper : UnityCoreBehaviour
    {
        private const string LOGGER_ID = "LOG_HELPER";

        [Inject]
        private VelvoVik.Core.Service.Logging.ILogger logger;

        [Inject]
        private IBlockadeService blockadeService;

        private readonly List<string> listOfPreviousErrors = new List<string>();

        /// <summary>
        /// Virtual so subclasses can add sections; the builder already holds the log message passed
        /// in by HandleLog.
        /// </summary>
        protected virtual StringBuilder BuildReport(StringBuilder report, string stackTrace)
        {
            report.AppendLine(stackTrace);
            report.AppendLine("AdditionalInfo:");
            report.Append("Scene:").AppendLine(SceneManager.GetActiveScene().name);
            return GetBlockadeOutput(report);
        }

        protected StringBuilder GetBlockadeOutput(StringBuilder report)
        {
            var blockadeServiceAsType = blockadeService.GetType();
            // Requires the concrete service type to declare a non-public instance field named
            // blockades holding a HashSet<IBlockade>.
            object obj = blockadeServiceAsType.GetField("blockades", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(blockadeService);
            if (obj != null)
            {
                var blockadesList = (HashSet<IBlockade>) obj;
                report.AppendLine("BlockadeList:");
                foreach (var blockade in blockadesList)
                {
                    report.Append("\t").AppendLine(blockade.ToString());
                }
            }
            return report;
        }

        protected void Start()
        {
            // Subscribed here and removed in OnDestroy.
            Application.logMessageReceived += HandleLog;
        }

        protected override void OnDestroy()
        {
            Application.logMessageReceived -= HandleLog;
        }

        private void HandleLog(string logString, string stackTrace, LogType type)
        {
            if (IsCorrectLogType(type) && IsDistinctLog(logString, stackTrace))
            {
                SendReport(BuildReport(new StringBuilder(logString), stackTrace));
            }
        }

        private bool IsCorrectLogType(UnityEngine.LogType type)
        {
            // Assert and plain Log messages are ignored.
            return type == LogType.Exception || type == LogType.Error || type == LogType.Warning;
        }

        private bool IsDistinctLog(string logString, string stackTrace)
        {
            var isDistinctLog = false;

            if (!logString.Contains(LOGGER_ID))
            {
                // Because . does not match newlines, the greedy match runs to the last space on
                // the first line. For example, 'Foo.Bar () (at x.cs:10)' gives 'Foo.Bar () (at ',
                // so the same call at different lines counts as one error.
                var match = Regex.Match(stackTrace, @".+ ");
                // A failed match gives an empty Value, so only the first log without such a stack
                // trace is reported.
                if (!listOfPreviousErrors.Contains(match.Value))
                {
                    // The list only grows, so each key is reported once for the lifetime of the
                    // component.
                    listOfPreviousErrors.Add(match.Value);
                    isDistinctLog = true;
                }
            }

            return isDistinctLog;
        }

        private void SendReport(StringBuilder report)
        {
            logger.Warning(report.ToString());
        }
    }
}
