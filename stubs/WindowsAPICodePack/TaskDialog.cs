// Stand-in for Microsoft.WindowsAPICodePack's TaskDialog (the Windows task dialog, which needs
// comctl32 v6 and can't be had here): the members the add-in calls, shown as a plain message box.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum TaskDialogStandardIcon { None, Warning, Error, Information, Shield }
    public enum TaskDialogExpandedDetailsLocation { Hide, ExpandContent, ExpandFooter }
    [Flags]
    public enum TaskDialogStandardButtons { None = 0, Ok = 1, Yes = 2, No = 4, Cancel = 8, Retry = 16, Close = 32 }
    public enum TaskDialogResult { None, Ok, Yes, No, Cancel, Retry, Close, CustomButtonClicked }

    public class TaskDialogHyperlinkClickedEventArgs : EventArgs
    {
        public TaskDialogHyperlinkClickedEventArgs(string linkText) { LinkText = linkText; }
        public string LinkText { get; }
    }

    public class TaskDialogCommandLink
    {
        public TaskDialogCommandLink(string name, string text) { Name = name; Text = text; }
        public string Name { get; }
        public string Text { get; }
        public object HostingDialog { get; internal set; }
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class TaskDialog
    {
        TaskDialogResult? _closedWith;

        public bool DetailsExpanded { get; set; }
        public bool Cancelable { get; set; }
        public TaskDialogStandardIcon Icon { get; set; }
        public string Caption { get; set; }
        public string InstructionText { get; set; }
        public string Text { get; set; }
        public string DetailsExpandedLabel { get; set; }
        public string DetailsCollapsedLabel { get; set; }
        public string DetailsExpandedText { get; set; }
        public TaskDialogExpandedDetailsLocation ExpansionMode { get; set; }
        public bool? FooterCheckBoxChecked { get; set; }
        public string FooterCheckBoxText { get; set; }
        public TaskDialogStandardButtons StandardButtons { get; set; }
        public bool HyperlinksEnabled { get; set; }
        public IntPtr OwnerWindowHandle { get; set; }
        public Collection<TaskDialogCommandLink> Controls { get; } = new Collection<TaskDialogCommandLink>();
        public event EventHandler<TaskDialogHyperlinkClickedEventArgs> HyperlinkClick;

        /// <summary>
        /// Shows the texts in a message box. With command links, Yes clicks the first and No the
        /// second; their handlers close the dialog with the result they choose.
        /// </summary>
        public TaskDialogResult Show()
        {
            string message = string.Join(Environment.NewLine + Environment.NewLine,
                new[] { InstructionText, Text, DetailsExpanded ? DetailsExpandedText : null }.Where(s => !string.IsNullOrEmpty(s)));
            var links = Controls.ToList();
            links.ForEach(l => l.HostingDialog = this);
            // Only the first two command links become choices here, and later links, hyperlinks
            // and the footer check box are not shown. The Windows task dialog shows each command
            // link as its own button.
            if (links.Count >= 2)
            {
                message += Environment.NewLine + Environment.NewLine + "Yes: " + links[0].Text + Environment.NewLine + "No: " + links[1].Text;
                var answer = MessageBox.Show(message, Caption, MessageBoxButtons.YesNo, ToIcon(Icon));
                (answer == DialogResult.Yes ? links[0] : links[1]).RaiseClick();
                return _closedWith ?? TaskDialogResult.CustomButtonClicked;
            }
            // Of the standard buttons, only Cancel is read here; Yes, No, Retry and Close get no
            // button, unlike in the Windows task dialog.
            var buttons = StandardButtons.HasFlag(TaskDialogStandardButtons.Cancel) ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            return MessageBox.Show(message, Caption, buttons, ToIcon(Icon)) == DialogResult.OK ? TaskDialogResult.Ok : TaskDialogResult.Cancel;
        }

        /// <summary>
        /// Here this only records the result that Show returns after a link's handler runs; in the
        /// Windows task dialog this call closes the dialog.
        /// </summary>
        public void Close(TaskDialogResult result) => _closedWith = result;

        static MessageBoxIcon ToIcon(TaskDialogStandardIcon icon)
        {
            switch (icon)
            {
                case TaskDialogStandardIcon.Error: return MessageBoxIcon.Error;
                case TaskDialogStandardIcon.Warning: return MessageBoxIcon.Warning;
                case TaskDialogStandardIcon.Information: return MessageBoxIcon.Information;
                default: return MessageBoxIcon.None;
            }
        }
    }
}
