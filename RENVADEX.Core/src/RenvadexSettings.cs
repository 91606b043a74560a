/*
 * Loads, caches and saves the server list in a folder's Servers.config through
 * System.Configuration. Get opens the file once per folder, adds the section in memory when it is
 * missing, and then returns that same instance. Changes made to Servers on that instance are
 * written by Save, and DiscardChanges forgets the cached instance so that the next Get opens the
 * file again.
 */
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace RENVADEX.Core
{
    /// <summary>
    /// The configured servers, kept in Servers.config of a folder. Each folder's settings are
    /// loaded once and shared until saved or discarded.
    /// </summary>
    public class RenvadexSettings : ConfigurationSection
    {
        const string FileName = "Servers.config";
        const string SectionName = "RenvadexSettings";
        /// <summary>
        /// Keyed by the folder string exactly as given, so two spellings of one path get separate
        /// entries.
        /// </summary>
        static readonly Dictionary<string, RenvadexSettings> _Settings = new Dictionary<string, RenvadexSettings>();

        Configuration _Configuration;

        [ConfigurationProperty("Servers")]
        public ElementCollection<RENVADEXServer> Servers => (ElementCollection<RENVADEXServer>)this["Servers"];

        public static RenvadexSettings Get(string folder)
        {
            // Holding the lock across lookup and insert leaves one cached instance per folder even
            // when threads call Get together.
            lock (_Settings)
            {
                if (!_Settings.TryGetValue(folder, out var settings))
                {
                    var configuration = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(folder, FileName) }, ConfigurationUserLevel.None);
                    // The as cast yields null when the file has no such section, which leads to
                    // the empty one created below.
                    settings = configuration.GetSection(SectionName) as RenvadexSettings;
                    if (settings == null)
                    {
                        settings = new RenvadexSettings();
                        configuration.Sections.Add(SectionName, settings);
                    }
                    // Save relies on this, so Save works only on instances returned by Get.
                    settings._Configuration = configuration;
                    _Settings[folder] = settings;
                }
                return settings;
            }
        }

        /// <summary>
        /// Drops the unsaved changes: the next Get reads the file again.
        /// </summary>
        public static void DiscardChanges(string folder)
        {
            lock (_Settings)
            {
                // Removing a folder that was never loaded does nothing.
                _Settings.Remove(folder);
            }
        }

        public void Save()
        {
            // ConfigurationSaveMode.Modified writes only the settings that have changed.
            _Configuration.Save(ConfigurationSaveMode.Modified);
        }
    }
}
