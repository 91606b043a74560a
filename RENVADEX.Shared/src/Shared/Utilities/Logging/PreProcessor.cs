/*
 * Adjusts log entries before listeners see them, using a table of exception type names read from
 * XML. The XML comes either from a string passed to the public constructor or from an embedded
 * resource found by LoadPreProcessor; both parse through ParseConfiguration into
 * _exceptionCategories. When Logger runs Process on an entry carrying an exception, each matching
 * type that has a configured logLevel lowers the entry's level to that value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace RENVADEX.Shared.Utilities.Logging
{
    public class PreProcessor : IPreProcessor
    {

        /// <summary>
        /// Searches the resources of the assembly containing this class for a case-insensitive name
        /// match and returns null when none matches; any load or parse failure becomes an
        /// ArgumentException.
        /// </summary>
        public static PreProcessor LoadPreProcessor(string resourceName)
        {
            try
            {
                var assembly = Assembly.GetExecutingAssembly();

                var rnames = assembly.GetManifestResourceNames();
                for (int i = 0; i < rnames.Length; i++)
                {
                    if (String.Compare(resourceName, rnames[i], StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        using (StreamReader sr = new StreamReader(assembly.GetManifestResourceStream(rnames[i])))
                        {
                            var xmlDocument = XDocument.Load(sr);
                            var p = new PreProcessor();
                            p.ParseConfiguration(xmlDocument);
                            return p;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                throw new ArgumentException("Unable to Load Logger Configuration", ex);
            }

            return null;
        }

        internal class ExceptionCategory
        {
            public string Type { get; set; }
            public LogLevel? Level { get; set; }
            public string ErrorID { get; set; }
            public string MsgID { get; set; }
        }

        /// <summary>
        /// Keyed by the type name as written in the XML; the first entry wins when a name appears
        /// twice.
        /// </summary>
        private Dictionary<string, ExceptionCategory> _exceptionCategories = new Dictionary<string, ExceptionCategory>();
        private PreProcessor()
        {

        }

        public PreProcessor(string xml)
        {
            try
            {
                var xmlDocument = XDocument.Parse(xml);
                ParseConfiguration(xmlDocument);
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Unable to Load Logger Configuration", ex);
            }
        }

        private void ParseConfiguration(XDocument xdoc)
        {
            // Only the first configuration element and its first PreProcessor descendant are read;
            // if either is missing, the table stays empty and Process changes nothing.
            var c = xdoc.Descendants("configuration").FirstOrDefault();
            if (c == null)
                return;

            var e = c.Descendants("PreProcessor").FirstOrDefault();
            if (e == null)
                return;

            foreach (var preProcessor in e.Descendants("Exceptions"))
            {
                foreach (var exception in preProcessor.Descendants("Exception"))
                {
                    // The element text, trimmed, is the type name; it must equal Type.ToString(),
                    // which is the namespace-qualified name.
                    var exceptionType = exception?.Value?.Trim();

                    if (!String.IsNullOrWhiteSpace(exceptionType) &&
                        !_exceptionCategories.ContainsKey(exceptionType))
                    {
                        // A missing or unparsable logLevel gives null, so the type is recorded but
                        // its entries keep their level; logLevel is parsed ignoring case.
                        _exceptionCategories.Add(
                            exceptionType,
                            new ExceptionCategory
                            {
                                Type = exceptionType,
                                Level = Enum.TryParse<LogLevel>((string)exception.Attribute("logLevel"), true, out LogLevel t) ? (LogLevel?)t : null,
                                ErrorID = (string)exception.Attribute("errorId"),
                                MsgID = (string)exception.Attribute("msgId")
                            });
                    }
                }
            }
        }

        public virtual void Process(LogEntry logEntry)
        {
            if (logEntry?.Ex == null) return;

            // Each direct inner exception is matched separately, so the lowest configured level
            // among them wins; Handle returns true for all of them, so nothing is rethrown.
            if (logEntry.Ex is AggregateException aggEx)
            {
                aggEx.Handle(x =>
                {
                    ProcessInternal(logEntry, x);
                    return true;
                }
                );
            }
            else
            {
                ProcessInternal(logEntry, logEntry.Ex);
            }
        }
        public virtual void ProcessInternal(LogEntry logEntry, Exception exception)
        {
            // Exact type match only; a derived exception type does not match an entry listed for
            // its base type.
            if (_exceptionCategories.TryGetValue(exception.GetType().ToString(), out var exceptInfo))
            {
                // This can only lower the level: configured 1 with entry 4 gives 1, while
                // configured 4 with entry 2 keeps 2. A lowered entry can then fall below a
                // listener's level and be filtered out.
                if (exceptInfo.Level != null)
                    logEntry.Level = (LogLevel)Math.Min((int)(LogLevel)exceptInfo.Level, (int)logEntry.Level);
            }
        }
    }
}
