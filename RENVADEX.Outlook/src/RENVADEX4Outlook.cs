using System;

namespace RENVADEX.Outlook
{
    public static class RENVADEX4Outlook
    {
        /// <summary>
        /// The add-in's title followed by the name of the current server, if any.
        /// </summary>
        public static string TitleWithInstanceName
        {
            get
            {
                var name = Globals.CurrentServer?.Name;
                return string.IsNullOrWhiteSpace(name) ? Globals.Title : Globals.Title + " - " + name;
            }
        }

        /// <summary>
        /// Collects now, so that the wrappers of closed Office objects release their COM objects.
        /// </summary>
        public static void AddMemoryPressure()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
