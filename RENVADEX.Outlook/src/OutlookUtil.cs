/*
 * Static helpers for an Outlook add-in built on NetOffice: they read and write user properties on
 * items, resolve SMTP addresses, render a mail as a plain-text header block, save and load mail
 * files in the temp folder, look up the current user, drive address-book dialogs, copy contact
 * data, and build reply-all mails from a template. Templates flow as "EntryID,StoreID" tags from
 * GetMailTemplates into GetTemplateFromEntryID, then GetTemplate and GetMailFromFile.
 * GetReplyToAll hands its mail to GetReplyToAllInternal, which uses DeleteBookmark and
 * RemoveHeadingEmptyLine to merge the template body. Many methods take a DisposableTracker and
 * register COM objects and temp files on it so they can be released later; two static caches hold
 * current-user strings for the process.
 */
namespace RENVADEX.Outlook
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using RENVADEX.Core;
    using RENVADEX.Core.SOAP.Remedy.CTM;
    using RENVADEX.Office.Utilities;
    using MAPIProxy;
    using NetOffice.OutlookApi;
    using NetOffice.OutlookApi.Enums;
    using NetOffice.WordApi;
    using NetOffice.WordApi.Enums;
    using Shared;
    using Shared.Extensions;
    using Shared.Utilities;
    using Shared.Utilities.Logging;
    using Bookmark = NetOffice.WordApi.Bookmark;
    using Range = NetOffice.WordApi.Range;
    using WdSaveFormat = NetOffice.WordApi.Enums.WdSaveFormat;

    /// <summary>
    /// Holds no state except the two current-user caches; most helpers swallow and log exceptions,
    /// returning null, false or an empty string instead of throwing.
    /// </summary>
    public static class OutlookUtil
    {
        /// <summary>
        /// Caches the "Last, First" name built by GetCurrentUserString; a null or whitespace value
        /// means it has not been resolved yet, so the lookup runs again on the next call.
        /// </summary>
        private static string _currentUserStringCache;
        /// <summary>
        /// Caches the SMTP address from GetCurrentUserSMTPAddress; like the name cache, it is never
        /// cleared here and is rebuilt only while it is null or whitespace.
        /// </summary>
        private static string _currentUserSMTPAddressCache;

        /// <summary>
        /// Returns default(T) when the collection is null or has no property with that name.
        /// </summary>
        public static T GetPropertyValue<T>(this UserProperties properties, string name)
        {
            try
            {
                if (properties != null)
                {
                    var oUserProperty = properties.Find(name);
                    if (oUserProperty != null)
                        return (T) oUserProperty.Value;
                }
            }
            catch (Exception ex)
            {
                Logger.Info(ex);
            }

            return default(T);
        }

        /// <summary>
        /// Finds or creates a user property, so it never returns a property of the wrong type.
        /// </summary>
        public static UserProperty GetProperty(this UserProperties properties, string name,
            OlUserPropertyType type)
        {
            try
            {
                if (properties != null)
                {
                    var oUserProperty = properties.Find(name);
                    // A missing property is created with the requested type.
                    if (oUserProperty == null)
                        return properties.Add(name, type);

                    if (oUserProperty.Type == type)
                        return oUserProperty;

                    // Thrown into this method's own catch, so a type clash is only logged and the
                    // caller gets null, just as for a null collection.
                    throw new Exception(
                        "UserProperty wrong Type Exception: A Property already exist in the mail Item and is not of the requested Type.");
                }
            }
            catch (Exception ex)
            {
                Logger.Info(ex);
            }

            return null;
        }

        /// <summary>
        /// Goes through GetProperty, so a missing property is created first; it also works when
        /// called on a null collection, since GetProperty returns null and the result is false.
        /// </summary>
        public static bool TrySetProperty(this UserProperties properties, string name, OlUserPropertyType Type,
            object value)
        {
            try
            {
                var oUserProperty = properties.GetProperty(name, Type);
                if (oUserProperty != null)
                {
                    oUserProperty.Value = value;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A failure while assigning the value is logged as a warning and reported as
                // false.
                Logger.Warning(ex);
            }

            return false;
        }

        /// <summary>
        /// AddressEntry may be anything GetSMTPAddress accepts: a string is compared as given, an
        /// AddressEntry is first resolved to SMTP.
        /// </summary>
        public static bool IsSender(MailItem oMail, object AddressEntry)
        {
            if (AddressEntry == null || oMail == null || oMail.Sender == null || oMail.Sender.Address == null)
                return false;

            var Addr1 = GetSMTPAddress(oMail.Sender);
            var Addr2 = GetSMTPAddress(AddressEntry);

            // Compares after lowering both addresses, so the match ignores case; a sender with no
            // resolvable SMTP address never matches.
            return Addr1 != null && Addr2 != null && Addr1.ToLower().Equals(Addr2.ToLower());
        }

        public static string GetTmpFileName(MailItem oMail)
        {
            if (oMail == null)
                return null;

            // Names the file after the subject cleaned for use as a file name, or "Untitled.msg"
            // for a blank subject.
            return string.IsNullOrWhiteSpace(oMail.Subject) ? "Untitled.msg" : oMail.Subject.CleanFileName() + ".msg";
        }

        /// <summary>
        /// Saves the mail as a Unicode MSG in the temp folder and returns the path; the caller owns
        /// the file.
        /// </summary>
        public static string SaveToTmp(MailItem oMail)
        {
            if (oMail == null)
                return null;

            var FileName = RENVADEX.Shared.Globals.GetTempFilePath(GetTmpFileName(oMail));

            try
            {
                oMail.SaveAs(FileName, OlSaveAsType.olMSGUnicode);
            }
            catch (COMException)
            {
                // A subject-based name can fail with a COM error, so the retry uses a GUID with
                // its dashes removed: 32 hex characters plus ".msg".
                FileName = RENVADEX.Shared.Globals.GetTempFilePath(Guid.NewGuid().ToString().Replace("-", string.Empty) + ".msg");

                try
                {
                    oMail.SaveAs(FileName, OlSaveAsType.olMSGUnicode);
                }
                catch (COMException e)
                {
                    // A second COM failure is wrapped with the attempted path so the log shows
                    // which file could not be written.
                    throw new ContextualException(
                        "Unable to Save the Mail. " +
                        "Outlook was unable to complete the Operation. " +
                        "You should restart Outlook in order to resolve this issue.", e, FileName);
                }
            }

            // Marks the saved file as temporary.
            File.SetAttributes(FileName, FileAttributes.Temporary);
            return FileName;
        }

        /// <summary>
        /// These string comparisons resolve to object.Equals(object, object), so two null values
        /// count as equal and the comparison is case-sensitive.
        /// </summary>
        public static bool Equals(MailItem oMail1, MailItem oMail2)
        {
            try
            {
                if (oMail1 == null || oMail2 == null)
                    return false;

                if (!Equals(oMail1.Subject, oMail2.Subject))
                    return false;

                if (!Equals(oMail1.HTMLBody, oMail2.HTMLBody))
                    return false;

                if (!Equals(oMail1.SenderEmailAddress, oMail2.SenderEmailAddress))
                    return false;

                if (!Equals(oMail1.To, oMail2.To))
                    return false;

                if (!Equals(oMail1.CC, oMail2.CC))
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                // Any COM error while reading the fields is logged and the mails are reported as
                // different.
                Logger.Write(LogLevel.Error, ex);
            }

            return false;
        }

        /// <summary>
        /// Builds a plain-text block of From, Sent, To, optional Cc and Subject lines, followed by
        /// the body converted from HTML unless HeadersOnly is set.
        /// </summary>
        public static string ToString(MailItem oMail, bool HeadersOnly = false)
        {
            if (oMail != null)
            {
                var newMail = new StringBuilder();
                var strFrom = new StringBuilder();
                var strTos = new StringBuilder();
                var strCCs = new StringBuilder();
                // Only To and CC recipients are collected; each one ends with "; ", so a list of
                // two is "A; B; ".
                foreach (Recipient recpt in oMail.Recipients)
                {
                    switch (recpt.Type)
                    {
                        case (int) OlMailRecipientType.olTo:
                            strTos.Append(OutlookUtil.ToString(recpt.AddressEntry));
                            strTos.Append("; ");
                            break;
                        case (int) OlMailRecipientType.olCC:
                            strCCs.Append(OutlookUtil.ToString(recpt.AddressEntry));
                            strCCs.Append("; ");
                            break;
                    }
                }

                if (oMail.Sender != null && !string.IsNullOrWhiteSpace(oMail.Sender.Address))
                {
                    // When the sender address differs from SenderEmailAddress, ignoring case, the
                    // mail was sent on behalf of someone else: the line reads "SenderName <smtp>
                    // On Behalf Of" followed by the formatted Sender entry.
                    if (oMail.SenderEmailAddress != null && !oMail.SenderEmailAddress.ToUpper()
                            .Equals(oMail.Sender.Address.ToUpper()))
                    {
                        strFrom.Append(oMail.SenderName);
                        strFrom.Append(" <");
                        // The SMTP address for the actual sender is read from the mail property
                        // rather than from the Sender entry.
                        strFrom.Append(Get_PR_SENDER_SMTP_ADDRESS(oMail));
                        strFrom.Append(">");
                        strFrom.Append(" On Behalf Of ");
                    }

                    strFrom.Append(OutlookUtil.ToString(oMail.Sender));
                }
                else
                {
                    // Without a resolvable Sender entry, the line falls back to the raw
                    // "SenderName <SenderEmailAddress>" fields.
                    strFrom.Append(oMail.SenderName);
                    strFrom.Append(" <");
                    strFrom.Append(oMail.SenderEmailAddress);
                    strFrom.Append(">");
                }

                newMail.Append("From: ");
                newMail.Append(strFrom);
                newMail.Append(Environment.NewLine);
                newMail.Append("Sent: ");
                // The date and time use the current culture's long date and short time formats.
                newMail.Append(oMail.SentOn.ToLongDateString());
                newMail.Append(" ");
                newMail.Append(oMail.SentOn.ToShortTimeString());
                newMail.Append(Environment.NewLine);
                newMail.Append("To: ");
                newMail.Append(strTos);
                newMail.Append(Environment.NewLine);
                // The To line is always written, even when empty, but the Cc line appears only
                // when at least one CC recipient was found.
                if (strCCs.Length > 0)
                {
                    newMail.Append("Cc: ");
                    newMail.Append(strCCs);
                    newMail.Append(Environment.NewLine);
                }

                newMail.Append("Subject: ");
                newMail.Append(oMail.Subject);

                if (HeadersOnly)
                    return newMail.ToString();

                newMail.Append(Environment.NewLine);
                newMail.Append(Environment.NewLine);
                var html2Text = new HtmlToText();
                // The HTML body is converted to text by HtmlToText, and characters not valid in
                // XML are then removed from the whole block.
                newMail.Append(html2Text.ConvertHtml(oMail.HTMLBody, true));

                return newMail.ToString().RemoveInvalidXmlChars();
            }

            return string.Empty;
        }

        public static string ToString(AddressEntry address)
        {
            return ToString(address, false);
        }

        /// <summary>
        /// Formats an entry as "Name &lt;smtp&gt;", or as just Name when no SMTP address resolves
        /// or the address equals the name, ignoring case; nameOnly is not read.
        /// </summary>
        public static string ToString(AddressEntry address, bool nameOnly)
        {
            if (address == null)
                return string.Empty;

            var result = new StringBuilder();
            result.Append(address.Name);

            var sEmail = GetSMTPAddress(address);
            if (!string.IsNullOrWhiteSpace(sEmail) && string.Compare(sEmail, address.Name, true) != 0)
            {
                result.Append(" <");
                result.Append(sEmail);
                result.Append(">");
            }

            return result.ToString();
        }

        /// <summary>
        /// Resolves an SMTP address from a string, which is returned unchanged, or from an
        /// AddressEntry; any other non-null type throws.
        /// </summary>
        public static string GetSMTPAddress(object Contact)
        {
            if (Contact == null)
                return null;

            if (Contact is string)
                return Contact as string;

            if (Contact is AddressEntry)
            {
                var addr = Contact as AddressEntry;
                if (addr == null)
                    throw new Exception("GetSMTPAddress: Null Address Entry Exception.", new ArgumentNullException());

                // Exchange entries ("EX") need a lookup; every other entry type returns its
                // Address directly.
                if (addr.Type == "EX")
                {
                    // Exchange users and remote users are resolved through the ExchangeUser
                    // object; null comes back if none is available.
                    if (addr.AddressEntryUserType == OlAddressEntryUserType.olExchangeUserAddressEntry ||
                        addr.AddressEntryUserType == OlAddressEntryUserType.olExchangeRemoteUserAddressEntry)
                    {
                        var exchangeUser = addr.GetExchangeUser();
                        if (exchangeUser != null)
                        {
                            try
                            {
                                return exchangeUser.PrimarySmtpAddress;
                            }
                            catch
                            {
                                /*fall through*/
                            }
                        }
                        else
                            return null;
                    }
                    else if (addr.AddressEntryUserType == OlAddressEntryUserType.olOutlookContactAddressEntry)
                    {
                        try
                        {
                            // Contact-folder entries read this MAPI property through the
                            // PropertyAccessor; a failed read falls through to null.
                            return addr.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x8084001F") as string;
                        }
                        catch
                        {
                            /*fall through*/
                        }
                    }
                    else
                    {
                        try
                        {
                            // Other Exchange entry kinds read a different MAPI property the same
                            // way, again yielding null on failure.
                            return addr.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x39FE001E") as string;
                        }
                        catch
                        {
                            /*fall through*/
                        }
                    }
                }
                else
                {
                    return addr.Address;
                }
            }
            else
            {
                throw new Exception(string.Format("GetSMTPAddress: {0} is not a valid contact Type ({1}). ",
                    Contact.GetType(), Contact.ToString()));
            }

            return null;
        }

        /// <summary>
        /// Prefers the resolved SMTP address of the Sender entry and falls back to
        /// SenderEmailAddress; any exception, including a null mail, gives an empty string.
        /// </summary>
        public static string GetSenderEmailAddress(MailItem oMail)
        {
            try
            {
                if (oMail.Sender != null)
                {
                    // GetSMTPAddress can return null here, so this path can yield null rather than
                    // an empty string.
                    return GetSMTPAddress(oMail.Sender);
                }

                return oMail.SenderEmailAddress;
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads one MAPI property from the mail through the PropertyAccessor and returns it as
        /// text; a missing property or any other error gives an empty string.
        /// </summary>
        public static string GetSenderAddress(MailItem mapiObject)
        {
            try
            {
                var PR_SENDER_ADDRTYPE = @"http://schemas.microsoft.com/mapi/proptag/0x0065001F";

                return mapiObject.PropertyAccessor.GetProperty(PR_SENDER_ADDRTYPE).ToString();
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Same pattern as GetSenderAddress but with a different property tag; ToString of the
        /// shared "On Behalf Of" line depends on it.
        /// </summary>
        public static string Get_PR_SENDER_SMTP_ADDRESS(MailItem mapiObject)
        {
            try
            {
                var PR_SENDER_SMTP_ADDRESS = @"http://schemas.microsoft.com/mapi/proptag/0x5D01001F";

                return mapiObject.PropertyAccessor.GetProperty(PR_SENDER_SMTP_ADDRESS).ToString();
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the session's current user entry, or null when the add-in has no Application.
        /// </summary>
        public static AddressEntry GetCurrentUser(DisposableTracker comTracker)
        {
            if (Globals.ThisAddIn.Application == null)
                return null;

            var session = Globals.ThisAddIn.Session;
            // Only these five connection modes are accepted; any other mode throws below.
            if (session.ExchangeConnectionMode == OlExchangeConnectionMode.olCachedConnectedDrizzle ||
                session.ExchangeConnectionMode == OlExchangeConnectionMode.olCachedConnectedFull ||
                session.ExchangeConnectionMode == OlExchangeConnectionMode.olCachedConnectedHeaders ||
                session.ExchangeConnectionMode == OlExchangeConnectionMode.olOnline ||
                session.ExchangeConnectionMode == OlExchangeConnectionMode.olNoExchange)
            {
                var recipient = session.CurrentUser;
                // Only the Recipient is registered with the tracker; the AddressEntry returned
                // from it is not.
                comTracker?.Add(recipient);
                return recipient.AddressEntry;
            }

            throw new Exception("Exchange Server is not Online");
        }

        public static string GetCurrentUserString(DisposableTracker comTracker)
        {
            if (string.IsNullOrWhiteSpace(_currentUserStringCache))
            {
                // GetCurrentUser can return null or throw, and that is not caught here.
                var exchangeUser = GetCurrentUser(comTracker).GetExchangeUser();
                if (exchangeUser != null)
                {
                    // Builds "Last, First" from the Exchange user, for example LastName "L" and
                    // FirstName "F" give "L, F"; with no Exchange user the cache stays empty and
                    // the lookup repeats on the next call.
                    _currentUserStringCache = exchangeUser.LastName + ", " +
                                              exchangeUser.FirstName;
                }
            }

            return _currentUserStringCache;
        }

        public static string GetCurrentUserSMTPAddress(DisposableTracker comTracker)
        {
            if (string.IsNullOrWhiteSpace(_currentUserSMTPAddressCache))
            {
                // Resolves through GetSMTPAddress, so an Exchange entry yields its primary SMTP
                // address.
                _currentUserSMTPAddressCache =
                    GetSMTPAddress(GetCurrentUser(comTracker))
                        ;
            }

            return _currentUserSMTPAddressCache;
        }

        [Obsolete()]
        public static MAPIFolder GetAddressBook(string Name)
        {
            NameSpace session = null;
            MAPIFolder contactsFolder = null;

            try
            {
                session = Globals.ThisAddIn.Application.GetNamespace("MAPI") as NameSpace;
                contactsFolder = session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);

                foreach (MAPIFolder folder in contactsFolder.Folders)
                {
                    if (folder.Name == Name)
                    {
                        return folder;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Fatal, ex);
            }
            finally
            {
                // The finally block runs even after the return inside the loop, so the Contacts
                // folder and the namespace are disposed before the caller gets the child folder.
                if (contactsFolder != null)
                {
                    contactsFolder.Dispose();
                    contactsFolder = null;
                }

                if (session != null)
                {
                    session.Dispose();
                    session = null;
                }
            }

            return null;
        }

        [Obsolete()]
        public static AddressEntry OpenAddressBook(DisposableTracker comTracker, string Name)
        {
            try
            {
                var oSelectDialog = Globals.ThisAddIn.Session.GetSelectNamesDialog();

                AddressList oAddyList = null;

                // With a named contacts folder, the matching address list is found by comparing
                // the list's contacts folder entry ID with the folder's entry ID.
                var folder = GetAddressBook(Name);
                if (folder != null)
                {
                    var entryID = folder.EntryID;
                    foreach (AddressList alist in Globals.ThisAddIn.Session.AddressLists)
                    {
                        // A list without a contacts folder is skipped, so a later list can still
                        // match.
                        if (alist.GetContactsFolder() != null)
                        {
                            if (Globals.ThisAddIn.Session.CompareEntryIDs(alist.GetContactsFolder().EntryID,
                                entryID))
                            {
                                oAddyList = alist;
                                break;
                            }
                        }
                    }

                    if (oAddyList == null)
                    {
                        System.Windows.Forms.MessageBox.Show("Could not find Contacts Address Book.",
                                    "Lookup Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return null;
                    }
                }
                else
                {
                    // Without such a folder, the Global Address List is used instead.
                    var list = Globals.ThisAddIn.Session.GetGlobalAddressList();
                    if (list != null)
                        oAddyList = list;
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Could not find Global Address Book.",
                                        "Lookup Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return null;
                    }
                }

                oSelectDialog.Caption = "RENVADEX Customer search";
                oSelectDialog.SetDefaultDisplayMode(OlDefaultSelectNamesDisplayMode.olDefaultDelegates);
                oSelectDialog.InitialAddressList = oAddyList;
                oSelectDialog.AllowMultipleSelection = false;
                // ForceResolution and the single-selection setting mean a confirmed dialog yields
                // at most one resolved recipient.
                oSelectDialog.ForceResolution = true;
                oSelectDialog.ShowOnlyInitialAddressList = true;
                oSelectDialog.Display();
                var recips = oSelectDialog.Recipients;
                // COM collections are 1-based, so index 1 is the only selection; a cancelled
                // dialog leaves no recipients and gives null.
                if (recips.Count == 1)
                    return recips[1].AddressEntry;
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Fatal, ex);
            }

            return null;
        }

        /// <summary>
        /// Copies a People record onto an Outlook contact and saves it; the email goes into both
        /// the Email1 and IM address fields.
        /// </summary>
        public static void UpdateContact(ContactItem Contact, People people)
        {
            Contact.Email1Address = people.Email;
            Contact.IMAddress = people.Email;
            Contact.FirstName = people.First_Name;
            Contact.LastName = people.Last_Name;
            Contact.MiddleName = people.Middle_Initial;
            Contact.Title = people.Title;
            Contact.CompanyName = people.Company;
            Contact.JobTitle = people.JobTitle;
            // For one fixed company name, the record's Department is copied; for every other
            // company, Department takes Contact_Type.
            if (!string.IsNullOrWhiteSpace(people.Company) &&
                people.Company.Equals("Mirelor USA LLC"))
            {
                Contact.Department = people.Department;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(people.Contact_Type))
                {
                    // For example, Full_Name "A B", Company "X" and Contact_Type "T" give the
                    // display name "A B (X T)"; without a Contact_Type the display name is left as
                    // it is.
                    Contact.Email1DisplayName = people.Full_Name + " (" + people.Company + " " + people.Contact_Type +
                                                ")";
                }

                Contact.Department = people.Contact_Type;
            }

            Contact.CompanyMainTelephoneNumber = people.Phone_Number_Business;
            Contact.HomeTelephoneNumber = people.Phone_Number_Home;
            Contact.MobileTelephoneNumber = people.Phone_Number_Mobile;
            Contact.BusinessFaxNumber = people.Phone_Number_Fax;
            Contact.PagerNumber = people.Phone_Number_Pager;

            // Save writes the changes to the store; without it the assignments above are not
            // saved.
            Contact.Save();
        }

        /// <summary>
        /// Tag is the "EntryID,StoreID" string built by GetMailTemplates.
        /// </summary>
        public static MailItem GetTemplateFromEntryID(DisposableTracker comTracker, string Tag)
        {
            try
            {
                // A tag without a comma makes arrTag[1] throw inside the try, so the method logs
                // the error and returns null.
                var arrTag = Tag.Split(new char[] {','});
                var item = Globals.ThisAddIn.Session.GetItemFromID(arrTag[0], arrTag[1]);
                var disposable = item as IDisposable;
                if (disposable != null)
                    comTracker?.Add(disposable);
                // The opened item may be a MailItem or a DocumentItem; GetTemplate turns either
                // into a MailItem.
                return GetTemplate(comTracker, item);
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Error, ex);
            }

            return null;
        }

        /// <summary>
        /// The items of the template folder chosen in the settings, each as its subject and the
        /// "EntryID,StoreID" tag that GetTemplateFromEntryID reads; none without a folder. The
        /// folder is released with the items read from it.
        /// </summary>
        public static List<KeyValuePair<string, string>> GetMailTemplates()
        {
            var templates = new List<KeyValuePair<string, string>>();
            var settings = Properties.Settings.Default;
            if (string.IsNullOrWhiteSpace(settings.TemplateFolderEntryID) || string.IsNullOrWhiteSpace(settings.TemplateFolderStoreID))
                return templates;
            try
            {
                // Items that are neither mail nor document items are skipped; if an error occurs
                // mid-loop, the templates gathered so far are still returned.
                using (var folder = Globals.ThisAddIn.Session.GetFolderFromID(settings.TemplateFolderEntryID, settings.TemplateFolderStoreID))
                    foreach (object item in folder.Items)
                    {
                        if (item is MailItem mail)
                            templates.Add(new KeyValuePair<string, string>(mail.Subject, mail.EntryID + "," + folder.StoreID));
                        else if (item is DocumentItem document)
                            templates.Add(new KeyValuePair<string, string>(document.Subject, document.EntryID + "," + folder.StoreID));
                    }
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Error, ex);
            }

            return templates;
        }

        /// <summary>
        /// Treats the path as locked when it cannot be opened for exclusive read-write access.
        /// </summary>
        public static bool IsFileLocked(string Path)
        {
            FileStream stream = null;

            try
            {
                // Any IOException, such as a sharing violation, and any access denial both count
                // as locked.
                stream = File.Open(Path, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }


            //file is not locked
            return false;
        }

        /// <summary>
        /// Returns a MailItem as given; for a DocumentItem, it saves the first attachment to the
        /// temp folder and opens it as a mail.
        /// </summary>
        public static MailItem GetTemplate(DisposableTracker comTracker, object Template)
        {
            try
            {
                if (Template is MailItem)
                    return Template as MailItem;

                if (Template is DocumentItem)
                {
                    var item = Template as DocumentItem;
                    if (item != null && item.Attachments.Any())
                    {
                        // The temp name is "EntryID-AttachmentFileName", so the same template maps
                        // to the same path each time; attachment indexes are 1-based.
                        var fileName = RENVADEX.Shared.Globals.GetTempFilePath(item.EntryID + "-" +
                                                               item.Attachments[1].FileName);
                        if (File.Exists(fileName) && IsFileLocked(fileName))
                        {
                            try
                            {
                                File.SetAttributes(fileName, FileAttributes.Normal);
                                File.Delete(fileName);
                            }
                            catch
                            {
                            }
                        }

                        // When that path cannot be opened exclusively, the attachment is saved
                        // under a GUID-prefixed name instead.
                        if (!IsFileLocked(fileName))
                        {
                            item.Attachments[1].SaveAsFile(fileName);
                            File.SetAttributes(fileName, FileAttributes.Temporary);
                        }
                        else
                        {
                            fileName = RENVADEX.Shared.Globals.GetTempFilePath(Guid.NewGuid() + "-" +
                                                               item.Attachments[1].FileName);
                            item.Attachments[1].SaveAsFile(fileName);
                            File.SetAttributes(fileName, FileAttributes.Temporary);
                        }

                        // The file's extension decides how GetMailFromFile opens it; a document
                        // without attachments falls through to null.
                        return GetMailFromFile(comTracker, fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Error, ex);
            }

            return null;
        }

        /// <summary>
        /// Opens a mail file by its ending: "msg" as a shared item, "oft" as a new item from the
        /// template, "eml" through MimeConverter; any other ending gives null.
        /// </summary>
        public static MailItem GetMailFromFile(DisposableTracker comTracker, string path, bool delete = false)
        {
            if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
            {
                dynamic item = null;
                // The check is a case-insensitive suffix test without the dot.
                if (path.EndsWith("msg", StringComparison.InvariantCultureIgnoreCase))
                {
                    item = Globals.ThisAddIn.Session.OpenSharedItem(path);
                }
                else if (path.EndsWith("oft", StringComparison.InvariantCultureIgnoreCase))
                {
                    item = Globals.ThisAddIn.Application.CreateItemFromTemplate(path);
                }
                else if (path.EndsWith("eml", StringComparison.InvariantCultureIgnoreCase))
                {
                    using (var conv = new MimeConverter())
                        item = conv.Import(path);
                }

                // With delete set, the path is handed to the tracker through AddFile.
                if (delete)
                    comTracker?.AddFile(path);

                var disposable = item as IDisposable;
                if (disposable != null)
                    comTracker?.Add(disposable);

                // An item that is not a MailItem still gets registered with the tracker but comes
                // back as null.
                return item as MailItem;
            }

            return null;
        }

        /// <summary>
        /// Deletes the text covered by the named bookmark; any exception, for example from the
        /// lookup, gives false.
        /// </summary>
        public static bool DeleteBookmark(Document doc, string Name)
        {
            try
            {
                Bookmark oBookmark = doc.Bookmarks[Name];
                if (oBookmark != null)
                {
                    oBookmark.Range.Delete();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the named bookmark, or null if the lookup throws.
        /// </summary>
        public static Bookmark GetBookmark(Document doc, string Name)
        {
            try
            {
                return doc.Bookmarks[Name];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes blank paragraphs at the top of the document but keeps the last blank one before
        /// the first text.
        /// </summary>
        public static void RemoveHeadingEmptyLine(Document doc)
        {
            try
            {
                var paras = doc.Paragraphs;

                Range FirstPara = null;

                foreach (NetOffice.WordApi.Paragraph para in paras)
                {
                    // Text is trimmed, so paragraphs that hold only whitespace also count as
                    // blank.
                    if (para.Range.Text.Trim() != string.Empty)
                        break;

                    // Each blank paragraph is deleted only once the next blank one is found, so
                    // blank, blank, blank, "Hi" loses the first two and keeps the third.
                    if (FirstPara != null)
                        FirstPara.Delete();

                    FirstPara = para.Range;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates a new mail and fills it from the HTML source or the template; if an error
        /// occurs, the created mail is still returned.
        /// </summary>
        public static MailItem GetReplyToAll(DisposableTracker comTracker, string htmlSource,
            MailItem Template = null)
        {
            MailItem oMail = null;

            try
            {
                oMail = Globals.ThisAddIn.Application.CreateItem(OlItemType.olMailItem) as MailItem;
                comTracker?.Add(oMail);
                // The HTML source is used only when there is no template; with a template the body
                // comes from the template's Word content.
                if (Template == null)
                {
                    oMail.HTMLBody = htmlSource;
                }

                return GetReplyToAllInternal(comTracker, oMail, Template);
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Error, ex);
            }

            return oMail;
        }

        /// <summary>
        /// Returns the source itself if it is unsent, so its changes apply to that draft in place;
        /// a sent mail gets a new ReplyAll item.
        /// </summary>
        public static MailItem GetReplyToAll(DisposableTracker comTracker, MailItem oSource, MailItem Template = null)
        {
            if (oSource == null)
            {
                return null;
            }

            MailItem oMail = null;

            try
            {
                if (!oSource.Sent)
                {
                    oMail = oSource;
                }
                else
                {
                    oMail = oSource.ReplyAll();
                }

                // HTML format is forced before the template merge.
                oMail.BodyFormat = OlBodyFormat.olFormatHTML;

                comTracker?.Add(oMail);

                return GetReplyToAllInternal(comTracker, oMail, Template);
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Error, ex);
            }

            return oMail;
        }

        /// <summary>
        /// Merges a template into the mail: subject if blank, send account, sender, recipients,
        /// file attachments and Word body; without a template the mail is returned unchanged.
        /// </summary>
        private static MailItem GetReplyToAllInternal(DisposableTracker comTracker, MailItem oMail, MailItem Template)
        {
            if (oMail == null)
                throw new ArgumentNullException("Mail Source");

            List<string> attachments = null;

            try
            {
                if (Template != null)
                {
                    if (string.IsNullOrWhiteSpace(oMail.Subject))
                        oMail.Subject = Template.Subject;

                    if (Template.SendUsingAccount != null)
                    {
                        // The account is switched only when the SMTP addresses differ, ignoring
                        // case; a failed switch is logged and the merge goes on.
                        if (!string.Equals(Template.SendUsingAccount?.SmtpAddress,
                            oMail.SendUsingAccount?.SmtpAddress, StringComparison.InvariantCultureIgnoreCase))
                        {
                            try
                            {
                                oMail.SendUsingAccount = Template.SendUsingAccount;
                            }
                            catch (Exception ex)
                            {
                                Logger.Write(LogLevel.Error, ex);
                            }
                        }
                    }

                    if (Template.Sender != null)
                    {
                        // The template sender is applied when its SMTP address differs from the
                        // mail's sending account address.
                        if (!string.Equals(GetSMTPAddress(Template.Sender),
                                oMail.SendUsingAccount?.SmtpAddress, StringComparison.InvariantCultureIgnoreCase))
                        {
                            try
                            {
                                oMail.Sender = Template.Sender;
                            }
                            catch (Exception ex)
                            {
                                Logger.Write(LogLevel.Error, ex);
                            }
                        }
                    }

                    oMail.MergeRecipients(Template);

                    if (Template.Attachments.Any())
                    {
                        attachments = new List<string>();
                        foreach (NetOffice.OutlookApi.Attachment p in Template.Attachments)
                        {
                            //http://msdn.microsoft.com/en-us/library/office/aa210511(v=office.11).aspx
                            var iMethod = -1;
                            try
                            {
                                // If this property read fails, iMethod stays -1 and the attachment
                                // is judged by its type alone.
                                iMethod = (int) p.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x37140003");
                            }
                            catch (Exception ex)
                            {
                                Logger.OnError(LogLevel.Fatal, ex);
                            }

                            // Embedded items and attachments whose property value is 4 are
                            // skipped; all others are copied through a temp file.
                            if (p.Type != OlAttachmentType.olEmbeddeditem && iMethod != 4)
                            {
                                string fileName = RENVADEX.Shared.Globals.GetTempFilePath(p.FileName);
                                if (File.Exists(fileName))
                                {
                                    // A name clash in the temp folder is avoided with a GUID name
                                    // that keeps the original extension.
                                    fileName = RENVADEX.Shared.Globals.GetTempFilePath(Guid.NewGuid() + Path.GetExtension(p.FileName));
                                }

                                try
                                {
                                    p.SaveAsFile(fileName);
                                }
                                catch
                                {
                                }

                                // A failed save is silent and simply leaves no file, so only
                                // attachments that reached the disk are added and registered with
                                // the tracker for cleanup.
                                if (File.Exists(fileName))
                                {
                                    oMail.Attachments.Add(fileName, null, null, p.DisplayName);
                                    attachments.Add(fileName);
                                    comTracker?.AddFile(fileName);
                                }
                            }
                        }
                    }

                    // Reading GetInspector gives both items an inspector, which the Word body
                    // merge needs.
                    var insp1 = oMail.GetInspector as NetOffice.OutlookApi.Inspector;
                    var insp2 = Template.GetInspector as NetOffice.OutlookApi.Inspector;
                    if (insp1 != null && insp2 != null)
                    {
                        // The body is merged only when both inspectors use the Word editor.
                        if (insp1.IsWordMail() && insp2.IsWordMail())
                        {
                            var wDoc1 = insp1.WordEditor as Document;
                            var wDoc2 = insp2.WordEditor as Document;

                            if (wDoc1 != null && wDoc2 != null)
                            {
                                var sigFile = RENVADEX.Shared.Globals.GetTempFilePath(Guid.NewGuid() + ".docx");
                                // The template's whole content, signature included, is exported to
                                // a temporary .docx fragment.
                                wDoc2.Content.ExportFragment(sigFile, WdSaveFormat.wdFormatDocumentDefault);

                                // The mail's own auto signature and leading blank lines are
                                // removed first, so the imported template content is not doubled
                                // with an existing signature.
                                DeleteBookmark(wDoc1, "_MailAutoSig");
                                RemoveHeadingEmptyLine(wDoc1);

                                // Importing at position 0 puts the template content at the top of
                                // the mail.
                                wDoc1.Range(0, 0).ImportFragment(sigFile, false);

                                try
                                {
                                    File.Delete(sigFile);
                                }
                                catch
                                {
                                    // A fragment file that cannot be deleted yet is handed to the
                                    // tracker for later removal.
                                    comTracker?.AddFile(sigFile);
                                }
                            }
                        }

                        // The template is closed with its changes discarded; this runs only when
                        // both inspectors were found.
                        Template?.Close(OlInspectorClose.olDiscard);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the mail is returned as far as it was merged.
                Logger.Write(LogLevel.Error, ex);
            }

            return oMail;
        }
    }
}
