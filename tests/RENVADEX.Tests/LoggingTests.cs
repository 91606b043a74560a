/*
 * Checks the logging pipeline end to end: each test registers a fresh ErrorManager with the static
 * Logger, writing into its own temp folder at level Info with only the Mapping category listed.
 * Logger.Write calls are then checked against the log or debug file the manager writes, polled
 * until the expected text shows up. The last test drives a PreProcessor directly from an inline
 * XML configuration.
 */
using System;
using System.IO;
using System.Threading;
using RENVADEX.Error;
using RENVADEX.Shared.Utilities.Logging;
using Xunit;

namespace RENVADEX.Tests
{
    /// <summary>
    /// Logger is static and shared, so tests in this collection must not run in parallel or they
    /// would see each other's listeners and entries.
    /// </summary>
    [Collection("Logger")]
    public class LoggingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and files.
        /// </summary>
        readonly string _folder = Path.Combine(Path.GetTempPath(), "renvadex-tests-" + Guid.NewGuid().ToString("N"));
        readonly ErrorManager _errorManager;

        public LoggingTests()
        {
            Directory.CreateDirectory(_folder);
            // With Info and Mapping set, a Debug entry and an Info entry in Lock are expected to
            // be left out.
            _errorManager = new ErrorManager(null, "RENVADEX", _folder, _folder) { Level = LogLevel.Info, Categories = new[] { "Mapping" } };
            Logger.AddListener(_errorManager);
        }

        public void Dispose()
        {
            // The listener is removed before disposal so entries from later tests are not sent to
            // a disposed manager.
            Logger.RemoveListener(_errorManager);
            _errorManager.Dispose();
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Polls up to 100 times at 50 ms, about five seconds. If the text never appears, it still
        /// returns the final content so the assertions can report it.
        /// </summary>
        static string WaitFor(string file, string text)
        {
            for (int i = 0; i < 100; i++)
            {
                var content = File.Exists(file) ? File.ReadAllText(file) : string.Empty;
                if (content.Contains(text))
                    return content;
                Thread.Sleep(50);
            }
            return File.Exists(file) ? File.ReadAllText(file) : string.Empty;
        }

        [Fact]
        public void EntriesAtTheLevelReachTheLogFileWithTheirCategory()
        {
            Logger.Write(LogLevel.Debug, "Mapping", "below the level");
            Logger.Write(LogLevel.Info, "Lock", "category not listed");
            Logger.Write(LogLevel.Warning, "Lock", "warning passes any category");
            Logger.Write(LogLevel.Info, "Mapping", "info in a listed category");

            var log = WaitFor(_errorManager.LogFile, "info in a listed category");
            Assert.Contains("[Warning] [Lock] warning passes any category", log);
            Assert.Contains("[Info] [Mapping] info in a listed category", log);
            Assert.DoesNotContain("below the level", log);
            Assert.DoesNotContain("category not listed", log);

            // Entries still queued when the logger stops are written before it ends.
            for (int i = 0; i < 200; i++)
                Logger.Write(LogLevel.Info, "Mapping", "queued " + i);
            _errorManager.StopLoggerThread();
            Assert.Contains("queued 199", File.ReadAllText(_errorManager.LogFile));
        }

        [Fact]
        public void AnExceptionEntryCarriesItsFormattedException()
        {
            Exception thrown;
            try { throw new InvalidOperationException("outer", new ArgumentException("the inner cause")); }
            catch (Exception ex) { thrown = ex; }

            Logger.Write(LogLevel.Error, "Mapping", thrown);

            // Exception details are read from DebugFile, not LogFile.
            var debug = WaitFor(_errorManager.DebugFile, "the inner cause");
            Assert.Contains("System.InvalidOperationException", debug);
            Assert.Contains("System.ArgumentException", debug);
            Assert.Contains("the inner cause", debug);
            Assert.Contains("StackTrace:", debug);
        }

        [Fact]
        public void APreProcessorLowersTheLevelOfAConfiguredException()
        {
            var entry = new LogEntry(LogLevel.Error, null, null, new TimeoutException());
            // The configuration maps System.TimeoutException to logLevel Warning, so Process
            // should lower the entry from Error to Warning.
            new PreProcessor("<configuration><PreProcessor><Exceptions><Exception logLevel=\"Warning\">System.TimeoutException</Exception></Exceptions></PreProcessor></configuration>").Process(entry);
            Assert.Equal(LogLevel.Warning, entry.Level);
        }
    }
}
