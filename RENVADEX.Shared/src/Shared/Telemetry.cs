/*
 * Turns log entries into Application Insights exception items and manages the properties that the
 * shared TelemetryClient attaches to every item it sends. The severity comes from the entry's
 * level unless the caller marks the entry as critical.
 */
using System.Linq;
using Microsoft.ApplicationInsights.DataContracts;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Shared
{
    /// <summary>
    /// Builds the telemetry items of the log entries and keeps the properties sent with all of them.
    /// </summary>
    public class Telemetry
    {
        /// <summary>
        /// A null value removes the property, so later items no longer carry it; any other value
        /// adds the property or replaces its value.
        /// </summary>
        public void SetGlobalProperty(string name, string value)
        {
            var properties = Globals.TelemetryClient.Context.GlobalProperties;
            if (value == null)
                properties.Remove(name);
            else
                properties[name] = value;
        }

        public ExceptionTelemetry GetExceptionTelemetry(LogEntry logEntry, bool isCritical)
        {
            // isCritical overrides the level mapping, so a Warning entry sent as critical arrives
            // with SeverityLevel.Critical.
            var telemetry = new ExceptionTelemetry(logEntry.Ex)
            {
                SeverityLevel = isCritical ? SeverityLevel.Critical : ToSeverity(logEntry.Level),
                Message = logEntry.Message
            };
            telemetry.Properties["Level"] = logEntry.Level.ToString();
            // An empty array is skipped so no blank property is sent; {"Mail","Sync"} becomes
            // "Mail,Sync".
            if (logEntry.Categories != null && logEntry.Categories.Any())
                telemetry.Properties["Categories"] = string.Join(",", logEntry.Categories);
            if (logEntry.KnownErrorID != null)
                telemetry.Properties["KnownError"] = logEntry.KnownErrorID;
            return telemetry;
        }

        /// <summary>
        /// Levels are compared by numeric value, so aliases map like their plain names.
        /// LogLevel.Critical (6) yields Error, and only Fatal (7) and above yield Critical.
        /// </summary>
        static SeverityLevel ToSeverity(LogLevel level)
        {
            if (level <= LogLevel.Debug) return SeverityLevel.Verbose;
            if (level <= LogLevel.Info) return SeverityLevel.Information;
            if (level <= LogLevel.WarningPersistent) return SeverityLevel.Warning;
            if (level <= LogLevel.Critical) return SeverityLevel.Error;
            return SeverityLevel.Critical;
        }
    }
}
