using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;

namespace RENVADEX.Core
{
    /// <summary>
    /// One kind of record of a server: its form, its ID pattern and who may view it. IDs are
    /// recognised in full or in the short form the server writes (the zeros after the prefix
    /// replaced by ShortIDSeparator, e.g. "INC-123" for "INC000000000123").
    /// </summary>
    public abstract class RenvadexRecordClass
    {
        protected RENVADEXServer m_Server;
        protected string m_Type;

        protected RenvadexRecordClass(RENVADEXServer Server)
        {
            m_Server = Server;
        }

        public RENVADEXServer Server => m_Server;
        public string Type => m_Type;

        public abstract string Form { get; }
        public abstract string View { get; }
        public abstract bool ShowInLandingConsole { get; }
        protected abstract string SmartITtype { get; }
        public abstract string MatchingPattern { get; }
        public abstract bool IsViewer { get; }
        public virtual Func<string, string, urlArg[]> ExtendedParams => null;

        public bool isCI => this is CI;
        public bool isTask => this is Task;
        public bool isServiceRequest => this is ServiceRequest;

        public RenvadexForm GetForm() => new RenvadexForm(Server, Form, ShowInLandingConsole, View, ExtendedParams);

        public virtual bool IsValid(string strInput)
        {
            if (string.IsNullOrWhiteSpace(strInput) || string.IsNullOrWhiteSpace(MatchingPattern))
                return false;
            return Regex.IsMatch(strInput, MatchingPattern.StrictPattern()) || ExpandShortID(strInput) != null;
        }

        /// <summary>
        /// The first ID in the input, or null.
        /// </summary>
        public virtual string Match(string strInput) => Matches(strInput).FirstOrDefault();

        public IEnumerable<string> Matches(string strInput)
        {
            if (string.IsNullOrWhiteSpace(strInput) || string.IsNullOrWhiteSpace(MatchingPattern))
                return Enumerable.Empty<string>();
            if (this is CI)
                return new[] { Match(strInput) }.Where(id => id != null);

            var ids = Regex.Matches(strInput, MatchingPattern).Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value);
            if (!string.IsNullOrEmpty(Server.ShortIDSeparator))
                ids = ids.Concat(Regex.Matches(strInput, @"[A-Za-z]+" + Regex.Escape(Server.ShortIDSeparator) + @"\d+")
                    .Cast<System.Text.RegularExpressions.Match>().Select(m => ExpandShortID(m.Value)).Where(id => id != null));
            return ids.Distinct().ToArray();
        }

        /// <summary>
        /// The full ID of a short ID, found by filling the separator with zeros; null when no
        /// filling gives a valid ID.
        /// </summary>
        string ExpandShortID(string strInput)
        {
            var separator = Server.ShortIDSeparator;
            if (string.IsNullOrEmpty(separator) || !strInput.Contains(separator))
                return null;
            var pattern = MatchingPattern.StrictPattern();
            for (var zeros = 0; zeros <= 20; zeros++)
            {
                var id = strInput.Trim().Replace(separator, new string('0', zeros));
                if (Regex.IsMatch(id, pattern))
                    return id;
            }
            return null;
        }

        /// <summary>
        /// The ID the input holds, or the input itself; isLike is set when it carries the "%"
        /// wildcard.
        /// </summary>
        public string Resolve(string strInput, out bool isLike)
        {
            var id = Match(strInput) ?? strInput?.Trim();
            isLike = id?.Contains("%") == true;
            return id;
        }

        public bool CanOpenInSmartIT() => !string.IsNullOrWhiteSpace(Server.SmartITUrl) && SmartITtype != null;

        public void OpenInSmartIT(string instanceId)
        {
            Process.Start(Server.SmartITUrl.TrimEnd('/') + "/app/#/" + SmartITtype + "/" + instanceId);
        }
    }

    public class RenvadexRecord
    {
        public RenvadexRecord(RenvadexRecordClass Class, string Id)
        {
            RenvadexClass = Class;
            ID = Id;
        }

        public RenvadexRecordClass RenvadexClass { get; }
        public string ID { get; }
        public string Name => ID;
        public bool IsLike => ID?.Contains("%") == true;

        /// <summary>
        /// Field searched for the ID; "1" is the Request ID of every form.
        /// </summary>
        public virtual string Qual_Id => "1";
        public virtual string Search_Equal => "'" + Qual_Id + "'=\"{0}\"";
        public virtual string Search_Like => "'" + Qual_Id + "'LIKE\"%{0}%\"";

        public virtual string getContextTitle(string target = null) => "Search " + RenvadexClass.Type + " - " + Name;
        public virtual string getNewRequestContextTitle() => "Create Related " + RenvadexClass.Type;
        public virtual string GetImage() => null;
        public virtual string QuickSearch() => string.Format("id:=\"{0}\"", ID);

        public virtual void SearchRelated(string requestType)
        {
            if (requestType == RenvadexClass.Type)
                Open();
            else
                throw new NotImplementedException();
        }

        public virtual bool GetActionVisible(int index) => index <= 0;
        public virtual string GetActionLabel(int index) => string.Empty;
        public virtual string GetActionImage(int index) => null;
        public virtual void ExecAction(int index) { }

        public void Open() => RenvadexClass.GetForm().SearchTicketWithQual(string.Format(IsLike ? Search_Like : Search_Equal, ID));

        public bool CanOpenInSmartIT() => RenvadexClass.CanOpenInSmartIT();

        public void OpenInSmartIT(string instanceId) => RenvadexClass.OpenInSmartIT(instanceId);
    }

    public static class PatternExtensions
    {
        /// <summary>
        /// The pattern matching a whole input only.
        /// </summary>
        public static string StrictPattern(this string pattern) => "^(?:" + pattern + ")$";
    }
}
