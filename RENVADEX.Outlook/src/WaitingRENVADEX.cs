using System.Drawing;
using System.Windows.Forms;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// Modal "please wait" box shown while work runs in the background; whoever started the work
    /// closes it.
    /// </summary>
    public class WaitingRENVADEX : Form
    {
        public WaitingRENVADEX()
        {
            Text = RENVADEX4Outlook.TitleWithInstanceName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(280, 70);

            Controls.Add(new Label { Text = "Please wait...", Location = new Point(12, 10), AutoSize = true });
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Location = new Point(12, 35), Size = new Size(256, 20) });
        }
    }
}
