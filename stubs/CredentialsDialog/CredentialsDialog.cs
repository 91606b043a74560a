// Stand-in for CredentialsDialog (a wrapper of the Windows credentials prompt, CredUI): the members
// the add-in calls, as a plain Windows Forms dialog. As CredUI does, a generic credential saved
// for the target is returned without a prompt unless AlwaysDisplay is set, and a confirmed
// credential is saved in the credential store when the user ticked the save box.
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using CredentialManagement;

namespace Credentials
{
    public class CredentialsDialog : IDisposable
    {
        public CredentialsDialog(string target, string caption, string message)
        {
            Target = target;
            Caption = caption;
            Message = message;
        }

        public string Target { get; set; }
        public string Caption { get; set; }
        public string Message { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool SaveChecked { get; set; }
        public bool GenericCredentials { get; set; }
        public bool ExcludeCertificates { get; set; }
        public bool Persist { get; set; }
        public bool ShowSaveCheckBox { get; set; }
        public bool AlwaysDisplay { get; set; }

        public NetworkCredential credential => new NetworkCredential(UserName, Password);

        public DialogResult ShowDialog(IntPtr owner)
        {
            var saved = new Credential { Target = Target };
            if (GenericCredentials && !AlwaysDisplay && saved.Load())
            {
                UserName = saved.Username;
                Password = saved.Password;
                return DialogResult.OK;
            }

            using (var form = new Form { Text = Caption, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(320, 175) })
            {
                var message = new Label { Text = Message, Location = new Point(12, 12), Size = new Size(296, 30) };
                var userName = new TextBox { Text = UserName, Location = new Point(100, 48), Width = 208 };
                var password = new TextBox { Text = Password, Location = new Point(100, 78), Width = 208, UseSystemPasswordChar = true };
                var save = new CheckBox { Text = "Remember my credentials", Checked = SaveChecked, Visible = ShowSaveCheckBox, Location = new Point(100, 106), AutoSize = true };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 138) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(233, 138) };
                form.Controls.AddRange(new Control[] {
                    message, new Label { Text = "User name:", Location = new Point(12, 51), AutoSize = true }, userName,
                    new Label { Text = "Password:", Location = new Point(12, 81), AutoSize = true }, password, save, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (!string.IsNullOrEmpty(UserName)) form.Shown += (sender, e) => password.Focus();

                var result = owner != IntPtr.Zero ? form.ShowDialog(new Owner(owner)) : form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    UserName = userName.Text;
                    Password = password.Text;
                    SaveChecked = save.Checked;
                }
                return result;
            }
        }

        /// <summary>
        /// The credential is kept in the store only when it proved right and saving was asked.
        /// </summary>
        public void Confirm(bool value)
        {
            if (value && Persist && SaveChecked)
                new Credential { Target = Target, Username = UserName, Password = Password }.Save();
        }

        public void Dispose()
        {
        }

        private class Owner : IWin32Window
        {
            public Owner(IntPtr handle) { Handle = handle; }
            public IntPtr Handle { get; }
        }
    }
}
