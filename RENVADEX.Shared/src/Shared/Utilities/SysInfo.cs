/*
 * Gathers figures about the environment and the current process as name-value pairs for reports,
 * plus comma-separated performance rows. GetPerformanceTraceHeader returns the column line that
 * matches, in order, the values GetPerformanceTrace writes, so a caller can write the header once
 * and then append one row per sample. The performance rows format every number with the invariant
 * culture, which keeps the decimal point a dot so that commas stay column separators.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace RENVADEX.Shared.Utilities
{
    /// <summary>
    /// System, memory and performance figures of this process for the logs and reports.
    /// </summary>
    public static class SysInfo
    {
        /// <summary>
        /// Seven columns, in the order GetPerformanceTrace joins its values; a column added here
        /// needs its value added there at the same position.
        /// </summary>
        static readonly string[] TraceColumns = { "Time", "WorkingSet (MB)", "PrivateMemory (MB)", "ManagedHeap (MB)", "Threads", "Handles", "CPU (s)" };

        /// <summary>
        /// The culture names come from the calling thread, so calls from different threads can
        /// report different cultures.
        /// </summary>
        public static List<Tuple<string, string>> GetSystemInformation()
        {
            return new List<Tuple<string, string>>
            {
                Tuple.Create("OS Version", Environment.OSVersion.ToString()),
                Tuple.Create("64-bit OS", Environment.Is64BitOperatingSystem.ToString()),
                Tuple.Create("64-bit Process", Environment.Is64BitProcess.ToString()),
                Tuple.Create("CLR Version", Environment.Version.ToString()),
                Tuple.Create("Processors", Environment.ProcessorCount.ToString()),
                Tuple.Create("Machine Name", Environment.MachineName),
                Tuple.Create("Culture", CultureInfo.CurrentCulture.Name),
                Tuple.Create("UI Culture", CultureInfo.CurrentUICulture.Name),
            };
        }

        public static List<Tuple<string, string>> GetMemoryUsage()
        {
            // Each call gets a new Process object, which is disposed after reading; the values are
            // a snapshot of that moment.
            using (var p = Process.GetCurrentProcess())
            {
                // The managed heap size comes from GC.GetTotalMemory(false), which forces no
                // collection, so it can include garbage not yet collected.
                return new List<Tuple<string, string>>
                {
                    Tuple.Create("Working Set", ToMB(p.WorkingSet64)),
                    Tuple.Create("Peak Working Set", ToMB(p.PeakWorkingSet64)),
                    Tuple.Create("Private Memory", ToMB(p.PrivateMemorySize64)),
                    Tuple.Create("Virtual Memory", ToMB(p.VirtualMemorySize64)),
                    Tuple.Create("Managed Heap", ToMB(GC.GetTotalMemory(false))),
                };
            }
        }

        public static string GetPerformanceTraceHeader()
        {
            return string.Join(",", TraceColumns);
        }

        public static string GetPerformanceTrace()
        {
            using (var p = Process.GetCurrentProcess())
            {
                // CPU is the total processor time since the process started, in seconds with one
                // decimal (12.345 is written 12.3). It grows from row to row, so usage between
                // samples is the difference of two rows.
                return string.Join(",", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    ToMB(p.WorkingSet64), ToMB(p.PrivateMemorySize64), ToMB(GC.GetTotalMemory(false)),
                    p.Threads.Count.ToString(CultureInfo.InvariantCulture), p.HandleCount.ToString(CultureInfo.InvariantCulture),
                    p.TotalProcessorTime.TotalSeconds.ToString("0.0", CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// The figures are read from the process each time, so there is nothing to release.
        /// </summary>
        public static void CleanupPerformanceCounters()
        {
        }

        /// <summary>
        /// Divides by 1,048,576 and keeps one decimal, so 157286400 bytes gives 150.0.
        /// </summary>
        static string ToMB(long bytes) => (bytes / (1024.0 * 1024.0)).ToString("0.0", CultureInfo.InvariantCulture);
    }
}
