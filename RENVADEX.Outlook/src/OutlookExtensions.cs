using RENVADEX.Core;
using RENVADEX.Core.Tags;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace RENVADEX.Outlook
{
    public static class OutlookExtensions
    {

        /// <summary>
        ///  Add a recipient to a mailitem
        /// </summary>
        /// <param name="oMail"></param>
        /// <param name="Name"></param>
        /// <param name="Type"></param>
        /// <param name="Resolve"></param>
        public static void AddRecipient(this NetOffice.OutlookApi.MailItem oMail, string Name, NetOffice.OutlookApi.Enums.OlMailRecipientType Type, bool Resolve = false)
        {
            AddRecipient(oMail, Name, (int)Type, Resolve);
        }

        /// <summary>
        /// Add a recipient to a mailitem
        /// </summary>
        /// <param name="oMail"></param>
        /// <param name="Name"></param>
        /// <param name="Type"></param>
        /// <param name="Resolve"></param>
        public static void AddRecipient(this NetOffice.OutlookApi.MailItem oMail, string Name, int Type, bool Resolve = false)
        {
            // A null or blank name adds nothing.
            if (string.IsNullOrWhiteSpace(Name))
            {
                return;
            }
            NetOffice.OutlookApi.Recipient oRecipient = oMail.Recipients.Add(Name);
            oRecipient.Type = Type;
            if (Resolve)
            {
                // The result of Resolve is not checked; an unresolved recipient stays on the mail.
                oRecipient.Resolve();
            }
        }

        /// <summary>
        /// Add a recipient to a mailitem
        /// </summary>
        public static void AddRecipient(this NetOffice.OutlookApi.MailItem oMail, NetOffice.OutlookApi.Recipient item, bool Resolve = false)
        {
            // Copies the recipient by Address and Type, not by display name. item must not be
            // null.
            AddRecipient(oMail, item.Address, item.Type, Resolve);
        }

        /// <summary>
        /// Check if mailitem contains Exchange Recipient with the given first name and last name in the To or CC list.
        /// </summary>
        /// <param name="oMail"></param>
        /// <param name="FirstName"></param>
        /// <param name="LastName"></param>
        /// <returns></returns>
        public static bool IsRecipients(this NetOffice.OutlookApi.MailItem oMail, string FirstName, string LastName)
        {
            foreach (NetOffice.OutlookApi.Recipient t in oMail.Recipients)
            {
                NetOffice.OutlookApi.ExchangeUser u;
                try
                {
                    // A recipient whose lookup throws or yields no Exchange user is skipped. Names
                    // are compared exactly, case included.
                    u = t.AddressEntry.GetExchangeUser();
                }
                catch
                {
                    u = null;
                }
                if (u != null && u.FirstName == FirstName && u.LastName == LastName)
                {
                    return (true);
                }
            }
            return (false);
        }

        /// <summary>
        /// Check if mailitem contains a Recipient with the given SMTP address.
        /// </summary>
        /// <param name="oMail"></param>
        /// <param name="email"></param>
        /// <returns></returns>
        public static bool IsRecipients(this NetOffice.OutlookApi.MailItem oMail, string email)
        {
            foreach (NetOffice.OutlookApi.Recipient t in oMail.Recipients)
            {
                NetOffice.OutlookApi.AddressEntry entry = null;
                try
                {
                    entry = t.AddressEntry;
                }
                catch
                {
                    entry = null;
                }
                if (entry != null)
                {
                    string SmtpAddress = OutlookUtil.GetSMTPAddress(entry);
                    // Compared ignoring case; a null email never matches.
                    if (SmtpAddress != null && email != null && email.ToLower().Equals(SmtpAddress.ToLower()))
                    {
                        return (true);
                    }
                }
            }
            return (false);
        }

        /// <summary>
        /// Check if mailitem contains a Recipient with the given SMTP address
        /// or if it is the address of the sending account.
        /// </summary>
        /// <param name="oMail"></param>
        /// <param name="email"></param>
        /// <returns></returns>
        public static bool IsRecipientsOrSender(this NetOffice.OutlookApi.MailItem oMail, string email)
        {
            // The sending account's address is compared first, ignoring case. Recipients are
            // checked only when it differs.
            return (string.Equals(oMail?.SendUsingAccount?.SmtpAddress, email, StringComparison.InvariantCultureIgnoreCase) || oMail.IsRecipients(email));
        }

        /// <summary>
        /// Removes three kinds of recipient: those whose Name gives a tag, those whose raw Address
        /// is in smtpAddresses or is the account's current user, and every repeat of an earlier
        /// Address. Addresses are compared ignoring case, with no SMTP lookup. Recipients whose
        /// Address is blank or throws are kept.
        /// </summary>
        public static void FastRemoveDuplicateRecipients(this NetOffice.OutlookApi.MailItem oMail, params string[] smtpAddresses)
        {
            // Null input gives an empty list. Blank entries are dropped and the rest lowercased.
            var emails = smtpAddresses?.ToList()?.Where(r => !string.IsNullOrWhiteSpace(r))?.Select(r => r?.ToLower())?.ToList();
            if (emails == null)
            {
                emails = new List<string>();
            }
            try
            {
                string sender = oMail?.SendUsingAccount?.CurrentUser?.Address?.ToLower();
                if (!string.IsNullOrWhiteSpace(sender))
                {
                    emails.Add(sender);
                }
            }
            catch (Exception exc)
            {
                Logger.Info(exc);
            }
            // Removal waits until enumeration ends, so the collection is not changed while it is
            // being walked.
            var removeRecipients = new List<NetOffice.OutlookApi.Recipient>();
            foreach (NetOffice.OutlookApi.Recipient recipient in oMail.Recipients)
            {
                if (Tag.GetTag(recipient.Name) == null)
                {
                    string email = null;
                    try
                    {
                        email = recipient.Address.ToLower();
                    }
                    catch { }
                    if (!string.IsNullOrWhiteSpace(email))
                    {
                        if (emails.Contains(email))
                        {
                            removeRecipients.Add(recipient);
                        }
                        else
                        {
                            emails.Add(email);
                        }
                    }
                }
                else
                {
                    removeRecipients.Add(recipient);
                }
            }
            foreach (NetOffice.OutlookApi.Recipient recipient in removeRecipients)
            {
                oMail.Recipients.Remove(recipient.Index);
            }

        }

        /// <summary>
        /// Works like FastRemoveDuplicateRecipients but compares resolved SMTP addresses. It seeds
        /// the list with the account's SMTP address and SenderEmailAddress, and does not remove
        /// tags. Example: seed "a@x" and recipients "A@x", "b@x", "B@X" remove the first and third
        /// recipients; "b@x" stays.
        /// </summary>
        public static void RemoveDuplicateRecipients(this NetOffice.OutlookApi.MailItem oMail, params string[] smtpAddresses)
        {
            var emails = smtpAddresses?.ToList()?.Where(r => !string.IsNullOrWhiteSpace(r))?.Select(r => r?.ToLower())?.ToList();
            if (emails == null)
            {
                emails = new List<string>();
            }
            try
            {
                string sender = oMail?.SendUsingAccount?.SmtpAddress?.ToLower();
                if (!string.IsNullOrWhiteSpace(sender))
                {
                    emails.Add(sender);
                }
            }
            catch (Exception exc)
            {
                Logger.Info(exc);
            }
            if (oMail.SenderEmailAddress != null)
            {
                emails.Add(oMail.SenderEmailAddress.ToLower());
            }
            var removeRecipients = new List<NetOffice.OutlookApi.Recipient>();
            foreach (NetOffice.OutlookApi.Recipient recipient in oMail.Recipients)
            {
                string smtpAddress = null;
                try
                {
                    smtpAddress = OutlookUtil.GetSMTPAddress(recipient.AddressEntry);
                }
                catch { }
                // A recipient with no SMTP address found is kept and never counts as a duplicate.
                if (!string.IsNullOrWhiteSpace(smtpAddress))
                {
                    smtpAddress = smtpAddress.ToLower();
                    if (emails.Contains(smtpAddress))
                    {
                        removeRecipients.Add(recipient);
                    }
                    else
                    {
                        emails.Add(smtpAddress);
                    }
                }
            }
            foreach (NetOffice.OutlookApi.Recipient recipient in removeRecipients)
            {
                oMail.Recipients.Remove(recipient.Index);
            }

        }

        /// <summary>
        /// Copy recipients from another mail item.
        /// </summary>
        /// <param name="oMail"></param>
        /// <param name="SourceMail"></param>
        public static void MergeRecipients(this NetOffice.OutlookApi.MailItem oMail, NetOffice.OutlookApi.MailItem SourceMail)
        {
            // A null target does nothing. SourceMail must not be null.
            if (oMail == null)
            {
                return;
            }
            foreach (NetOffice.OutlookApi.Recipient recipient in SourceMail.Recipients)
            {
                // Each source recipient is added unresolved, with no duplicate check.
                AddRecipient(oMail, recipient);
            }
        }

        /// <summary>
        /// Match case insesitive an id, while preserving leading zeros.
        /// </summary>
        /// <param name="input"></param>
        /// <param name="id"></param>
        /// <param name="matchedId"></param>
        /// <returns></returns>
        public static bool MatchID(this string input, string id, out string matchedId)
        {
            // Each run of zeros that is not at the start and not after a digit becomes a group.
            // The group matches those zeros, or at most one "-", "#" or whitespace. Example:
            // "INC000123" gives "INC(000|[-#\s]{0,1})123", which matches "INC000123", "inc-123",
            // "INC 123" and "INC123". The match may lie anywhere in input.
            if (!string.IsNullOrWhiteSpace(id) && !string.IsNullOrWhiteSpace(input))
            {
                string pattern = Regex.Replace(id, "(?<!(^|\\d))0+", "($&|[-#\\s]{0,1})");
                var m = Regex.Match(input, pattern, RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    matchedId = m.Value;
                    return (true);
                }
            }
            matchedId = null;
            return (false);
        }

        /// <summary>
        /// Converts auto zero padded id to short id format delimited by the server's short id separator, unless settings don't allow this conversion.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string OutputID(this string id)
        {
            // Uses the same zero-run rule as MatchID. Example, with UseShortIDs on and a separator
            // of "-": "INC000123" becomes "INC-123", and "INC000120" becomes "INC-120". Null stays
            // null.
            return (id != null && Outlook.Properties.Settings.Default.UseShortIDs ? Regex.Replace(id, "(?<!(^|\\d))0+", Globals.CurrentServer.ShortIDSeparator) : id);
        }

        /// <summary>
        /// Return the input with the matched id replaced by the given short id.
        /// </summary>
        /// <param name="input"></param>
        /// <param name="id"></param>
        /// <param name="matched_id"></param>
        /// <returns></returns>
        public static string FormatID(this string input, string id, string matched_id)
        {
            if (input == null || id == null || matched_id == null)
            {
                return (input);
            }
            else
            {
                string short_id = OutputID(id);
                if (!string.Equals(matched_id, short_id))
                {
                    return (input.Replace(matched_id, short_id));
                }
                else
                {
                    return (input);
                }
            }
        }

        /// <summary>
        /// Update Subject with Id.
        /// This is used for conversations.
        /// 0) Remove the id given in remove, if the subject contains it.
        /// 1) Check whether the current subject already contains the id, if so bring it into the output format.
        /// 2) Check whether the subject contain the before id and insert the id before it.
        /// 3) Check whether the subject contain the after id and insert the id after it.
        /// 3b) If the id is a set of ids separated by "/", exit when all of them are in the subject, otherwise replace the last matched one with the new id.
        /// 4) If no before, after, or sets are found, just insert a "[id]" at the front of the subject, placed after any Re: or Fwd: prefix.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="oMail"></param>
        /// <param name="save"></param>
        public static void UpdateSubjectWithID(this NetOffice.OutlookApi.MailItem oMail, string id, bool save=false, string before = null, string after = null, string remove = null)
        {
            try
            {
                if (oMail != null)
                {
                    // A null subject is treated as empty.
                    string subject = oMail.Subject ?? string.Empty;
                    string matched_id;
                    if(MatchID(subject, remove, out matched_id))
                    {
                        subject = subject.Replace(matched_id, string.Empty);
                        // Tidies what the removal leaves behind: empty brackets such as "[ ]" or
                        // "[/]", a "/" before "]" and a "/" after "[". Example: removing "INC2"
                        // from "[INC1/INC2] x" gives "[INC1/] x", then "[INC1] x".
                        subject = Regex.Replace(subject, @"\[[\s/]*\]|/\s*(?=\])|(?<=\[)\s*/", string.Empty);
                    }
                    if(!string.IsNullOrWhiteSpace(id))
                    {
                        // An id that is already present is only rewritten to the output format;
                        // nothing is inserted.
                        if (MatchID(subject, id, out matched_id))
                        {
                            subject = subject.FormatID(id, matched_id);
                        }
                        else
                        {
                            string short_id = OutputID(id);
                            string matched_before;
                            string matched_after;
                            // Inserts "short_id/" just before the matched before id, then formats
                            // that id. Example, with short IDs on and separator "-": subject
                            // "[CRQ-5] x", before "CRQ0005" and id "INC0001" give "[INC-1/CRQ-5]
                            // x".
                            if (MatchID(subject, before, out matched_before))
                            {
                                int index = subject.IndexOf(matched_before);
                                if (index >= 0)
                                {
                                    subject = subject.Insert(index, short_id + "/");
                                }
                                subject = subject.FormatID(before, matched_before);
                            }
                            if (MatchID(subject, after, out matched_after))
                            {
                                int index = subject.IndexOf(matched_after);
                                if (index >= 0)
                                {
                                    // Inserts "/short_id" just after the matched after id.
                                    subject = subject.Insert(index + matched_after.Length, "/" + short_id);
                                }
                                subject = subject.FormatID(after, matched_after);
                            }
                            // Handles an id set such as "A/B". If every member is already present,
                            // the method returns without writing the subject or saving. Otherwise
                            // the last member found is replaced by the whole set.
                            if (!subject.Contains(short_id))
                            {
                                if (id.Contains("/"))
                                {
                                    string[] ids = id.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                                    bool all = true;
                                    string matched_set = null;
                                    foreach (var i in ids)
                                    {
                                        string matched_i;
                                        if (MatchID(subject, i, out matched_i))
                                        {
                                            matched_set = matched_i;
                                        }
                                        else
                                        {
                                            all = false;
                                        }
                                    }
                                    if (all)
                                    {
                                        return;
                                    }
                                    else if (!string.IsNullOrWhiteSpace(matched_set))
                                    {
                                        subject = subject.Replace(matched_set, short_id);
                                    }
                                }
                            }
                            // Fallback: "[short_id] " goes at the front, after one prefix of 1 to
                            // 4 letters and a colon. Example: "RE: hello" with short id "INC-1"
                            // gives "RE:[INC-1] hello".
                            if (!subject.Contains(short_id))
                            {
                                var prefix_regex = new Regex(@"^([a-zA-Z]{1,4}:)", RegexOptions.IgnoreCase).Match(subject);
                                if (prefix_regex.Success)
                                {
                                    subject = prefix_regex.Value + "[" + short_id + "] " + subject.Substring(prefix_regex.Value.Length).Trim();
                                }
                                else
                                {
                                    subject = "[" + short_id + "] " + subject.Trim();
                                }
                            }
                        }
                    }
                    // The subject is written even when unchanged. Save runs only when save is
                    // true.
                    oMail.Subject = subject;
                    if(save)
                    {
                        oMail.Save();
                    }
                }
            }
            catch(Exception exc)
            {
                // Failures are logged with id as context and are not rethrown.
                Logger.Error(new ContextualException(exc.Message, exc, id));
            }
        }
    }
}
