using System;
using System.IO;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.Extensibility;
using Microsoft.Win32;

namespace RENVADEX.Shared
{
    /// <summary>
    /// Process-wide state shared by every part: the telemetry client, the user's folders and the
    /// temporary files.
    /// </summary>
    public static class Globals
    {
        const string ProductName = "RENVADEX";

        static readonly Lazy<TelemetryClient> _telemetryClient = new Lazy<TelemetryClient>(() =>
        {
            // No instrumentation key ships with the add-in, so nothing leaves the machine unless
            // one is configured in the environment.
            var key = Environment.GetEnvironmentVariable("APPINSIGHTS_INSTRUMENTATIONKEY");
            var configuration = new TelemetryConfiguration { InstrumentationKey = key ?? string.Empty, DisableTelemetry = string.IsNullOrEmpty(key) };
            return new TelemetryClient(configuration);
        });

        public static TelemetryClient TelemetryClient => _telemetryClient.Value;

        public static readonly Telemetry Telemetry = new Telemetry();

        public static string GlobalConfigFolder => EnsureFolder(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ProductName));
        public static string LogFolder => EnsureFolder(Path.Combine(GlobalConfigFolder, "Logs"));
        public static string ViewFolder => EnsureFolder(Path.Combine(GlobalConfigFolder, "Views"));
        static string TempFolder => EnsureFolder(Path.Combine(Path.GetTempPath(), ProductName));

        public static string GetTempFilePath(string fileName)
        {
            foreach (var c in Path.GetInvalidFileNameChars())
                fileName = fileName.Replace(c, '_');
            return Path.Combine(TempFolder, fileName);
        }

        /// <summary>
        /// The machine's own id where Windows keeps one, else an id made once and kept in the
        /// user's configuration folder.
        /// </summary>
        public static string GetMachineGuid()
        {
            try
            {
                using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                {
                    if (key?.GetValue("MachineGuid") is string id && !string.IsNullOrWhiteSpace(id))
                        return id;
                }
            }
            catch (Exception) { }

            var file = Path.Combine(GlobalConfigFolder, "machine.id");
            if (File.Exists(file))
                return File.ReadAllText(file).Trim();
            var guid = Guid.NewGuid().ToString();
            File.WriteAllText(file, guid);
            return guid;
        }

        static string EnsureFolder(string path)
        {
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
