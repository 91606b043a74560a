using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// Asks the user for a record ID. OK stays disabled while the box is empty, unless an empty ID
    /// is allowed.
    /// </summary>
    public class AskIdForm : Form
    {
        private readonly TextBox tb_Id;
        private readonly Button bt_OK;

        public AskIdForm(bool allowEmpty)
        {
            Text = RENVADEX4Outlook.TitleWithInstanceName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 95);

            tb_Id = new TextBox { Location = new Point(12, 30), Size = new Size(276, 20) };
            bt_OK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(132, 62), Enabled = allowEmpty };
            var bt_Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(213, 62) };
            tb_Id.TextChanged += (sender, e) => bt_OK.Enabled = allowEmpty || !string.IsNullOrWhiteSpace(tb_Id.Text);

            Controls.Add(new Label { Text = "Reference ID:", Location = new Point(12, 10), AutoSize = true });
            Controls.Add(tb_Id);
            Controls.Add(bt_OK);
            Controls.Add(bt_Cancel);
            AcceptButton = bt_OK;
            CancelButton = bt_Cancel;
        }

        public string getId()
        {
            return tb_Id.Text.Trim();
        }
    }
}
