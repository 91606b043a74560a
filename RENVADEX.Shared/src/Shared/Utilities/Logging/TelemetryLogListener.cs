/*
 * Listener that reports log entries as Application Insights exception telemetry through the given
 * TelemetryClient. Write and OnError both go through TrackException, which applies
 * LogListener.Filter; they differ only in the critical flag passed on.
 */
using RENVADEX.Core;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;
using System;
using System.Net.Sockets;

namespace RENVADEX.Shared.Utilities.Logging
{
    public class TelemetryLogListener : LogListener
    {
        /// <summary>
        /// Filter drops any entry whose exception matches one of these; the last one also sets
        /// FailedMethod.
        /// </summary>
        public static readonly ExceptionFilterEntry[] _exceptionFilters = {
            new ExceptionFilterEntry
            {
                ExceptionType = typeof(InfoException)
            },
            new ExceptionFilterEntry
            {
                ExceptionType = typeof(InvalidServerException)
            },
            new ExceptionFilterEntry
            {
                ExceptionType = typeof(OperationCanceledException)
            },
            new ExceptionFilterEntry
            {
                ExceptionType = typeof(SocketException)
            },
            new ExceptionFilterEntry
            {
                ExceptionType = typeof(InvalidCastException),
                FailedMethod="RENVADEX.Core.RenvadexSettings.Get"
            }
        };

        private TelemetryClient _telemetryClient;
        public TelemetryLogListener(TelemetryClient telemetryClient)
        {
            _telemetryClient = telemetryClient;
            // Defaults to Warning with no category restriction; because Logger only lowers its
            // Level on AddListener, registering this listener never raises the global level.
            Level = LogLevel.Warning;
            Categories = null;
            ExceptionFilters = _exceptionFilters;
        }

        public override void OnError(LogEntry logEntry)
        {
            TrackException(logEntry, true);
        }

        public override void Write(LogEntry logEntry)
        {
            TrackException(logEntry, false);
        }

        private void TrackException(LogEntry logEntry,bool isCritical)
        {
            try
            {
                if (logEntry == null) return;
                // Every failure, including a null client, is swallowed, so telemetry problems
                // never reach Logger's dispatch.
                if (!Filter(logEntry))
                    _telemetryClient.TrackException(
                        Globals.Telemetry.GetExceptionTelemetry(logEntry, isCritical));
            }
            catch (Exception) { }
        }
    }
}
