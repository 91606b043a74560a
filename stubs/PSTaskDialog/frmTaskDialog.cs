// Stand-in for PSTaskDialog (an emulated task dialog for Windows Forms): the members the add-in
// calls, as a plain working Windows Forms dialog.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PSTaskDialog
{
    public enum eSysIcons { Information, Question, Warning, Error }
    public enum eTaskDialogButtons { YesNo, YesNoCancel, OKCancel, OK, Close, Cancel, None }

    public static class VistaTaskDialog
    {
        /// <summary>
        /// The native task dialog exists on Windows Vista (NT 6.0) and later.
        /// </summary>
        public static bool IsAvailableOnThisOS =>
            Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
    }

    public static class cTaskDialog
    {
        public static int EmulatedFormWidth { get; set; } = 450;
    }

    public class frmTaskDialog : Form
    {
        readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, Padding = new Padding(10) };
        CheckBox _verification;

        public bool Expanded { get; set; }
        /// <summary>
        /// The icon is stored but never drawn in this stub, whereas PSTaskDialog's emulated form
        /// shows the icon chosen by MainIcon.
        /// </summary>
        public eSysIcons MainIcon { get; set; }
        public string Title { get => Text; set => Text = value; }
        public string MainInstruction { get; set; }
        public string Content { get; set; }
        public string ExpandedInfo { get; set; }
        /// <summary>Command links separated by '|'; a '\n' starts a link's note.</summary>
        public string CommandButtons { get; set; }
        public eTaskDialogButtons Buttons { get; set; } = eTaskDialogButtons.OK;
        public string VerificationText { get; set; }
        public int CommandButtonClickedIndex { get; private set; } = -1;
        public bool VerificationCheckBoxChecked => _verification != null && _verification.Checked;

        public frmTaskDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(_panel);
        }

        /// <summary>
        /// Lays out the dialog from the properties set before the call.
        /// </summary>
        public void BuildForm()
        {
            _panel.Controls.Clear();
            int width = Math.Max(Width, cTaskDialog.EmulatedFormWidth) - 40;
            AddLabel(MainInstruction, new Font(Font.FontFamily, Font.Size * 1.3f, FontStyle.Bold), width);
            AddLabel(Content, Font, width);
            // Expanded information shows only if Expanded is already true when the form is built,
            // and no control lets the user expand or collapse it, unlike PSTaskDialog, which
            // offers a toggle for it.
            if (Expanded)
                AddLabel(ExpandedInfo, Font, width);

            if (!string.IsNullOrEmpty(CommandButtons))
            {
                var links = CommandButtons.Split('|');
                for (int i = 0; i < links.Length; i++)
                {
                    int index = i;
                    var button = new Button { Text = links[i].Replace("\n", Environment.NewLine), Width = width, Height = 48, TextAlign = ContentAlignment.MiddleLeft };
                    button.Click += (s, e) => { CommandButtonClickedIndex = index; DialogResult = DialogResult.OK; Close(); };
                    _panel.Controls.Add(button);
                }
            }
            if (!string.IsNullOrEmpty(VerificationText))
            {
                _verification = new CheckBox { Text = VerificationText, AutoSize = true };
                _panel.Controls.Add(_verification);
            }

            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Width = width, AutoSize = true };
            foreach (var (text, result) in ButtonsOf(Buttons))
                buttons.Controls.Add(new Button { Text = text, DialogResult = result });
            _panel.Controls.Add(buttons);
            ClientSize = new Size(width + 40, Math.Min(600, _panel.PreferredSize.Height + 20));
        }

        void AddLabel(string text, Font font, int width)
        {
            if (!string.IsNullOrEmpty(text))
                _panel.Controls.Add(new Label { Text = text, Font = font, MaximumSize = new Size(width, 0), AutoSize = true });
        }

        static (string, DialogResult)[] ButtonsOf(eTaskDialogButtons buttons)
        {
            switch (buttons)
            {
                case eTaskDialogButtons.YesNo: return new[] { ("No", DialogResult.No), ("Yes", DialogResult.Yes) };
                case eTaskDialogButtons.YesNoCancel: return new[] { ("Cancel", DialogResult.Cancel), ("No", DialogResult.No), ("Yes", DialogResult.Yes) };
                case eTaskDialogButtons.OKCancel: return new[] { ("Cancel", DialogResult.Cancel), ("OK", DialogResult.OK) };
                case eTaskDialogButtons.OK: return new[] { ("OK", DialogResult.OK) };
                case eTaskDialogButtons.Close: return new[] { ("Close", DialogResult.Cancel) };
                case eTaskDialogButtons.Cancel: return new[] { ("Cancel", DialogResult.Cancel) };
                default: return new (string, DialogResult)[0];
            }
        }
    }
}
