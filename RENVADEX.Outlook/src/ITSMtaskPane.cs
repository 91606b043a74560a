using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// The content of the TalreNia custom task pane. Office creates it by its ProgId; it hosts the
    /// WPF side panel, RENVADEXTalreNia.
    /// </summary>
    [ComVisible(true), ProgId("RENVADEX.Outlook.ITSMtaskPane")]
    public class ITSMtaskPane : UserControl
    {
        public RENVADEXTalreNia TalreNiaControl { get; }

        public ITSMtaskPane()
        {
            TalreNiaControl = new RENVADEXTalreNia();
            Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = TalreNiaControl });
        }
    }
}
