// Stand-in for NetOffice's Outlook items (mail, appointment, task, contact, document, report) kept
// in memory by the host. OutlookItem is the stand-in's own base for what the items share; a saved
// item lives in its folder, and an item saved as a file (the host's own XML, not .msg) is opened
// again by OpenSharedItem or CreateItemFromTemplate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using NetOffice.OutlookApi.Enums;

namespace NetOffice.OutlookApi
{
    /// <summary>
    /// Items keep their values in the host's memory, not in an Outlook store. Nothing lasts past
    /// the process unless SaveAs writes it out. Copy and Load give items with no EntryID until they
    /// are saved.
    /// </summary>
    public abstract class OutlookItem : COMObject
    {
        protected OutlookItem() { }
        protected OutlookItem(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public abstract OlObjectClass Class { get; }
        public string EntryID => Get<string>();
        public string Subject { get => Get<string>(); set => Set(value); }
        public virtual string Body { get => Get<string>(); set => Set(value); }
        public Attachments Attachments => Child(() => new Attachments());
        public UserProperties UserProperties => Child(() => new UserProperties());
        public PropertyAccessor PropertyAccessor => Child(() => new PropertyAccessor(Raw));

        /// <summary>
        /// The item's window, made (hidden) on first use.
        /// </summary>
        public object GetInspector => Wrap(Window);

        public void Display(object modal = null) => Window.Display(modal);

        private Inspector Window => Raw.Own(() => { var inspector = new Inspector(); inspector.Set(Raw.Peek(nameof(Application)), nameof(Application)); inspector.Set(Raw, nameof(Inspector.CurrentItem)); return inspector; }, "Inspector");

        public void Close(OlInspectorClose saveMode)
        {
            if (Raw.Peek("Inspector") is Inspector inspector) inspector.Close(saveMode);
            else if (saveMode == OlInspectorClose.olSave) Save();
        }

        /// <summary>
        /// Gives the item its EntryID on the first save and keeps it in its folder (the default
        /// folder of its kind when it has none).
        /// </summary>
        public void Save()
        {
            var item = (OutlookItem)Raw;
            // Outlook takes the EntryID from the store. Here it is two random GUIDs joined, 64
            // upper-case hex characters, so it differs on every run and says nothing about the
            // store.
            if (item.EntryID == null) item.Set(Guid.NewGuid().ToString("N").ToUpperInvariant() + Guid.NewGuid().ToString("N").ToUpperInvariant(), nameof(EntryID));
            var folder = item.Peek("Parent") as MAPIFolder ?? item.DefaultFolder();
            item.Set(folder, "Parent");
            bool added;
            lock (folder.ItemList)
                if (added = !folder.ItemList.Contains(item)) folder.ItemList.Add(item);
            if (added) ((COMObject)folder.Peek(nameof(MAPIFolder.Items))).Raise(nameof(Items.ItemAddEvent), () => new object[] { folder.Wrap(item) });
        }

        /// <summary>
        /// The type argument is ignored. Every format, olMSG and olTXT included, writes the host's
        /// XML, where Outlook writes a .msg or plain text file.
        /// </summary>
        public void SaveAs(string path, object type = null) => ((OutlookItem)Raw).Write(path);

        internal bool Matches(string query) =>
            (Subject ?? string.Empty).IndexOf(query, StringComparison.CurrentCultureIgnoreCase) >= 0 || (Body ?? string.Empty).IndexOf(query, StringComparison.CurrentCultureIgnoreCase) >= 0;

        internal void MoveTo(MAPIFolder folder)
        {
            if (Peek("Parent") is MAPIFolder current)
                lock (current.ItemList) current.ItemList.Remove(this);
            Set(folder, "Parent");
            Save();
        }

        internal MAPIFolder DefaultFolder()
        {
            var session = (NameSpace)((Application)Peek("Application")).Peek(nameof(Application.Session));
            var store = (Store)session.Peek("DefaultStore");
            var kind = Class == OlObjectClass.olAppointment ? OlDefaultFolders.olFolderCalendar :
                       Class == OlObjectClass.olTask ? OlDefaultFolders.olFolderTasks :
                       Class == OlObjectClass.olContact ? OlDefaultFolders.olFolderContacts : OlDefaultFolders.olFolderDrafts;
            return (MAPIFolder)store.Peek(kind.ToString());
        }

        internal static OlItemType ItemTypeOf(OlDefaultFolders folder) =>
            folder == OlDefaultFolders.olFolderCalendar ? OlItemType.olAppointmentItem :
            folder == OlDefaultFolders.olFolderTasks ? OlItemType.olTaskItem :
            folder == OlDefaultFolders.olFolderContacts ? OlItemType.olContactItem : OlItemType.olMailItem;

        internal static OutlookItem Create(OlItemType itemType, COMObject application, MAPIFolder folder)
        {
            OutlookItem item;
            switch (itemType)
            {
                case OlItemType.olAppointmentItem: item = new AppointmentItem(); break;
                case OlItemType.olTaskItem: item = new TaskItem(); break;
                case OlItemType.olContactItem: item = new ContactItem(); break;
                default: item = new MailItem(); break;
            }
            item.Set(application, "Application");
            item.Set(folder?.UnderlyingObject, "Parent");
            if (item is MailItem mail)
                mail.Set(((NameSpace)application.Peek(nameof(Application.Session))).Peek("DefaultAccount"), nameof(MailItem.SendUsingAccount));
            return item;
        }

        internal static OutlookItem Copy(OutlookItem item)
        {
            return FromXml(ToXml(item), (COMObject)item.Peek("Application"));
        }

        internal void Write(string path) => ToXml(this).Save(path);

        internal static OutlookItem Load(string path, COMObject application)
        {
            XElement xml;
            try { xml = XElement.Load(path); }
            catch (Exception e) { throw new System.Runtime.InteropServices.COMException("Cannot open the file: " + path, e); }
            return FromXml(xml, application);
        }

        // Links back to the host (application, folder, window, owner) are not written.
        private static readonly string[] Links = { "Application", "Parent", "Inspector", "Owner" };

        private static XElement ToXml(COMObject obj)
        {
            var xml = new XElement(obj.GetType().Name);
            foreach (var value in obj.Snapshot().Where(v => v.Value != null && !Links.Contains(v.Key) && !v.Key.StartsWith("event:")))
            {
                if (value.Value is COMObject child)
                    xml.Add(new XElement(value.Key, ToXml(child)));
                else if (value.Value is IList list && value.Key == "List")
                    xml.Add(new XElement(value.Key, list.OfType<COMObject>().Select(ToXml)));
                else if (value.Value is byte[] data)
                    xml.Add(new XElement(value.Key, new XAttribute("type", "bytes"), Convert.ToBase64String(data)));
                else if (value.Value is IConvertible convertible)
                    xml.Add(new XElement(value.Key, new XAttribute("type", value.Value.GetType().FullName), convertible.ToString(CultureInfo.InvariantCulture)));
            }
            return xml;
        }

        private static OutlookItem FromXml(XElement xml, COMObject application)
        {
            var item = (OutlookItem)FromXmlObject(xml);
            item.Set(application, "Application");
            item.Set(null, nameof(EntryID));
            foreach (var owned in item.Snapshot().Select(v => v.Value).OfType<COMObject>())
                owned.Set(item, "Owner");
            return item;
        }

        private static COMObject FromXmlObject(XElement xml)
        {
            var type = typeof(OutlookItem).Assembly.GetTypes().First(t => t.Name == xml.Name.LocalName && typeof(COMObject).IsAssignableFrom(t));
            var obj = (COMObject)Activator.CreateInstance(type, true);
            foreach (var element in xml.Elements())
            {
                var typeName = (string)element.Attribute("type");
                if (element.Name.LocalName == "List")
                {
                    var list = element.Elements().Select(FromXmlObject).ToList();
                    list.ForEach(o => o.Set(obj, "Owner"));
                    obj.Set(list.Cast<object>().ToList(), "List");
                }
                else if (typeName == null)
                    obj.Set(FromXmlObject(element.Elements().First()), element.Name.LocalName);
                else if (typeName == "bytes")
                    obj.Set(Convert.FromBase64String(element.Value), element.Name.LocalName);
                else
                {
                    var valueType = Type.GetType(typeName) ?? type.Assembly.GetType(typeName);
                    obj.Set(valueType.IsEnum ? Enum.Parse(valueType, element.Value) : Convert.ChangeType(element.Value, valueType, CultureInfo.InvariantCulture), element.Name.LocalName);
                }
            }
            return obj;
        }
    }

    public class _MailItem : OutlookItem
    {
        public _MailItem() { }

        public _MailItem(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public override OlObjectClass Class => OlObjectClass.olMail;
        public Recipients Recipients => Wrap<Recipients>(RecipientList);
        internal Recipients RecipientList => Raw.Own(() => { var recipients = new Recipients(); recipients.Set(Raw, "Owner"); return recipients; }, nameof(Recipients));
        public string To { get => RecipientNames(OlMailRecipientType.olTo); set => SetRecipients(OlMailRecipientType.olTo, value); }
        public string CC { get => RecipientNames(OlMailRecipientType.olCC); set => SetRecipients(OlMailRecipientType.olCC, value); }
        public string BCC { get => RecipientNames(OlMailRecipientType.olBCC); set => SetRecipients(OlMailRecipientType.olBCC, value); }
        public AddressEntry Sender { get => Get<AddressEntry>(); set => Set(value); }
        public string SenderName { get => Get<string>(); set => Set(value); }
        public string SenderEmailAddress { get => Get<string>(); set => Set(value); }
        public string SenderEmailType { get => Get("SMTP"); set => Set(value); }
        public Account SendUsingAccount { get => Get<Account>(); set => Set(value); }
        public bool Sent => Get<bool>();
        public DateTime SentOn => Get<DateTime>();
        public DateTime ReceivedTime { get => Get<DateTime>(); set => Set(value); }
        public OlBodyFormat BodyFormat { get => Get(OlBodyFormat.olFormatHTML); set => Set(value); }

        /// <summary>
        /// Body and HTMLBody are one content, as in Outlook: setting either one sets the other.
        /// </summary>
        public override string Body
        {
            get => base.Body;
            set
            {
                base.Body = value;
                Set("<html><body>" + WebUtility.HtmlEncode(value ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "<br>\r\n") + "</body></html>", nameof(HTMLBody));
            }
        }

        public string HTMLBody
        {
            get => Get<string>();
            set
            {
                Set(value);
                var text = Regex.Replace(value ?? string.Empty, @"<(head|style|script)[^>]*>.*?</\1>", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase);
                text = Regex.Replace(text, @"<br[^>]*>|</p>|</div>|</tr>", "\r\n", RegexOptions.IgnoreCase);
                base.Body = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty));
            }
        }

        /// <summary>
        /// The answer to the sender and to every other recipient but the current user.
        /// </summary>
        public MailItem ReplyAll()
        {
            var mail = (_MailItem)Raw;
            var answer = (MailItem)Create(OlItemType.olMailItem, (COMObject)mail.Peek(nameof(Application)), null);
            answer.Subject = "RE: " + Regex.Replace(Subject ?? string.Empty, @"^(\s*[a-zA-Z]{1,4}:\s*)+", string.Empty);
            answer.HTMLBody = "<html><body><br><hr>" + WebUtility.HtmlEncode("From: " + SenderName + " Sent: " + SentOn + " Subject: " + Subject) + "<br>" + HTMLBody + "</body></html>";
            var session = (NameSpace)((Application)mail.Peek(nameof(Application))).Peek(nameof(Application.Session));
            var me = ((Recipient)session.Peek(nameof(NameSpace.CurrentUser))).Address;
            if (!string.IsNullOrEmpty(SenderEmailAddress))
                answer.RecipientList.Append(SenderName ?? SenderEmailAddress).Address = SenderEmailAddress;
            foreach (Recipient recipient in RecipientList.List.Cast<Recipient>().Where(r => !string.Equals(r.Address, me, StringComparison.OrdinalIgnoreCase) && r.Type != (int)OlMailRecipientType.olBCC))
            {
                var copy = answer.RecipientList.Append(recipient.Name);
                copy.Address = recipient.Address;
                copy.Type = recipient.Type;
            }
            return Wrap<MailItem>(answer);
        }

        /// <summary>
        /// Sends from the current user: the mail is kept in Sent Items and its window closes.
        /// </summary>
        public void Send()
        {
            // Unlike Outlook, nothing goes through the Outbox or a mail server. The mail moves
            // straight to Sent Items, and no recipient but the current user ever gets a copy. A
            // mail with no recipients is sent without complaint, where Outlook refuses it.
            var mail = (_MailItem)Raw;
            var application = (Application)mail.Peek(nameof(Application));
            var send = new object[] { Wrap(mail), false };
            application.Raise(nameof(Application.ItemSendEvent), () => send);
            if ((bool)send[1]) return;
            var session = (NameSpace)application.Peek(nameof(Application.Session));
            var user = (Recipient)session.Peek(nameof(NameSpace.CurrentUser));
            mail.Set(user.Peek(nameof(Recipient.AddressEntry)), nameof(Sender));
            mail.SenderName = user.Name;
            mail.SenderEmailAddress = user.Address;
            mail.Set(true, nameof(Sent));
            mail.Set(DateTime.Now, nameof(SentOn));
            if (mail.Peek("Inspector") is Inspector inspector) inspector.Close(OlInspectorClose.olDiscard);
            mail.MoveTo((MAPIFolder)((Store)session.Peek("DefaultStore")).Peek(OlDefaultFolders.olFolderSentMail.ToString()));
            // A mail to the current user is delivered to the Inbox, as the mail server does.
            if (mail.RecipientList.List.Cast<Recipient>().Any(r => string.Equals(r.Address ?? r.Name, user.Address, StringComparison.OrdinalIgnoreCase)))
            {
                var received = (_MailItem)Copy(mail);
                received.Set(DateTime.Now, nameof(ReceivedTime));
                received.MoveTo((MAPIFolder)((Store)session.Peek("DefaultStore")).Peek(OlDefaultFolders.olFolderInbox.ToString()));
            }
        }

        private string RecipientNames(OlMailRecipientType type) =>
            string.Join("; ", RecipientList.List.Cast<Recipient>().Where(r => r.Type == (int)type).Select(r => r.Name));

        private void SetRecipients(OlMailRecipientType type, string names)
        {
            lock (RecipientList.List) RecipientList.List.RemoveAll(r => ((Recipient)r).Type == (int)type);
            foreach (var name in (names ?? string.Empty).Split(';').Select(n => n.Trim()).Where(n => n.Length > 0))
                RecipientList.Append(name).Type = (int)type;
        }

        internal override object MapiProperty(string schemaName) =>
            schemaName.EndsWith("0x0065001F") ? SenderEmailType : schemaName.EndsWith("0x5D01001F") ? SenderEmailAddress : null;
    }

    public class MailItem : _MailItem
    {
        public MailItem() { }
        public MailItem(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
    }

    public class AppointmentItem : OutlookItem
    {
        public AppointmentItem() { }
        public AppointmentItem(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public override OlObjectClass Class => OlObjectClass.olAppointment;
        public DateTime Start { get => Get<DateTime>(); set => Set(value); }
        public DateTime End { get => Get<DateTime>(); set => Set(value); }
        public bool ReminderSet { get => Get<bool>(); set => Set(value); }
    }

    public class TaskItem : OutlookItem
    {
        public TaskItem() { }
        public TaskItem(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public override OlObjectClass Class => OlObjectClass.olTask;
        public DateTime DueDate { get => Get<DateTime>(); set => Set(value); }
        public bool ReminderSet { get => Get<bool>(); set => Set(value); }
        public DateTime ReminderTime { get => Get<DateTime>(); set => Set(value); }
    }

    public class ContactItem : OutlookItem
    {
        public ContactItem() { }
        public ContactItem(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public override OlObjectClass Class => OlObjectClass.olContact;
        public string FirstName { get => Get<string>(); set => Set(value); }
        public string MiddleName { get => Get<string>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string Title { get => Get<string>(); set => Set(value); }
        public string CompanyName { get => Get<string>(); set => Set(value); }
        public string JobTitle { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Email1Address { get => Get<string>(); set => Set(value); }
        public string Email1DisplayName { get => Get<string>(); set => Set(value); }
        public string IMAddress { get => Get<string>(); set => Set(value); }
        public string CompanyMainTelephoneNumber { get => Get<string>(); set => Set(value); }
        public string HomeTelephoneNumber { get => Get<string>(); set => Set(value); }
        public string MobileTelephoneNumber { get => Get<string>(); set => Set(value); }
        public string BusinessFaxNumber { get => Get<string>(); set => Set(value); }
        public string PagerNumber { get => Get<string>(); set => Set(value); }
    }

    public class DocumentItem : OutlookItem
    {
        public DocumentItem() { }
        public DocumentItem(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public override OlObjectClass Class => OlObjectClass.olDocument;
    }

    public class ReportItem : OutlookItem
    {
        public ReportItem() { }
        public ReportItem(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public override OlObjectClass Class => OlObjectClass.olReport;
    }
}
