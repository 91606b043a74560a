using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RENVADEX.Outlook
{
    public static class RenvadexUtil
    {
        /// <summary>
        /// Full name of the signed-in user of the current server.
        /// </summary>
        public static string GetUserName()
        {
            return Globals.CurrentUser?.Full_Name;
        }

        public static string GetLoginID()
        {
            return Globals.CurrentUser?.Login_ID;
        }

        /// <summary>
        /// The records named in the clipboard's text, as "id:" search filters; null when the
        /// clipboard holds no text.
        /// </summary>
        public static IEnumerable<string> GetClipboardRecordID()
        {
            if (Globals.CurrentServer == null || !Clipboard.ContainsText()) return null;
            return Globals.CurrentServer.GetRecords(Clipboard.GetText(), false, true, false).Select(r => "id:" + r.ID).ToList();
        }
    }
}
