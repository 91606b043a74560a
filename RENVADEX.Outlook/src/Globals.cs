using System.ComponentModel;
using System.IO;
using System.Reflection;
using RENVADEX.Core;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// State of the running add-in: the add-in itself, the selected server and the folders it keeps
    /// its files in. Changes of CurrentServer and CurrentServerInitialized are announced through
    /// GlobalPropertyChanged.
    /// </summary>
    public static partial class Globals
    {
        private static RENVADEXServer _currentServer;
        private static bool _currentServerInitialized;

        public static event PropertyChangedEventHandler GlobalPropertyChanged;

        public static ThisAddIn ThisAddIn { get; set; }

        public static string Title => "RENVADEX4Outlook";

        public static RENVADEXServer CurrentServer
        {
            get { return _currentServer; }
            set
            {
                if (_currentServer == value) return;
                _currentServer = value;
                // A new server is not initialized until the add-in says so.
                _currentServerInitialized = false;
                RaiseGlobalPropertyChanged(nameof(CurrentServer));
            }
        }

        public static bool CurrentServerInitialized
        {
            get { return _currentServerInitialized; }
            set
            {
                if (_currentServerInitialized == value) return;
                _currentServerInitialized = value;
                RaiseGlobalPropertyChanged(nameof(CurrentServerInitialized));
            }
        }

        /// <summary>
        /// The current server once it is initialized, else null.
        /// </summary>
        public static RENVADEXServer GetCurrentServer()
        {
            return CurrentServerInitialized ? CurrentServer : null;
        }

        public static RENVADEXUser CurrentUser => CurrentServer?.CurrentUser;

        public static string GetVersion()
        {
            var assembly = Assembly.GetExecutingAssembly();
            return assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? assembly.GetName().Version.ToString();
        }

        public static string AppConfigFolder => RENVADEX.Shared.Globals.GlobalConfigFolder;

        public static string ViewFolder => RENVADEX.Shared.Globals.ViewFolder;

        /// <summary>
        /// One folder per server, named by its GUID; null while no server is selected.
        /// </summary>
        public static string ServerConfigFolder
        {
            get
            {
                if (CurrentServer?.GUID == null) return null;
                return Directory.CreateDirectory(Path.Combine(AppConfigFolder, CurrentServer.GUID)).FullName;
            }
        }

        private static void RaiseGlobalPropertyChanged(string propertyName)
        {
            GlobalPropertyChanged?.Invoke(null, new PropertyChangedEventArgs(propertyName));
        }
    }
}
