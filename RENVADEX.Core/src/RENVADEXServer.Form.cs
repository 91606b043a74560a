/*
 * Builds web-client URLs for one form on a server and opens them through Process.Start. Each
 * public XxxURL method picks one of two templates: the landing console when ShowInLandingConsole
 * is set, the form's own view page otherwise. Both go through FormatURL, which fills a shared
 * argument list. The matching Xxx method only launches the URL. urlArg supplies extra name=value
 * pairs appended at the end.
 */
using System;
using System.Diagnostics;
using System.Web;

namespace RENVADEX.Core
{
    public class urlArg
    {
        string Name;
        string value;

        public urlArg(string Name, string value)
        {
            this.Name = Name;
            this.value = value;
        }

        public override string ToString()
        {
            // Only the value is URL-encoded, the name is written as given. For example ("qual", "a
            // b") becomes "qual=a+b".
            return this.Name + "=" + HttpUtility.UrlEncode(this.value);
        }
    }
    public class RenvadexForm
    {

        /// <summary>
        /// Uses format slots 0 to 6 of FormatURL's argument list. Slot 3 is the Action name, and
        /// slots 4 to 6 are the optional view, qual and instance pieces below.
        /// </summary>
        private const string URL_LandingConsole = "{0}/forms/{1}/SHR%3ALandingConsole/Default+Administrator+View/?mode=search&F304255500={2}&F1000000076=FormOpen&F303647600={3}{4}{5}{6}";
        private const string URL_LandingConsole_WithView = "&F304257880={0}";
        private const string URL_LandingConsole_WithQual = "&F304255610={0}";
        private const string URL_LandingConsole_WithInstanceID = "&F304249330={0}";

        /// <summary>
        /// Uses slots 0, 1, 2 and 7 to 10. For example, view "X" and Mode.New give
        /// "root/forms/server/name/X?format=html&amp;mode=New".
        /// </summary>
        private const string URL_ViewForm = "{0}/forms/{1}/{2}{7}?format=html{8}{9}{10}";
        private const string URL_ViewForm_Mode = "&mode={0}";
        private const string URL_ViewForm_WithView = "/{0}";
        private const string URL_ViewForm_WithQual = "&qual={0}";
        private const string URL_ViewForm_WithEid = "&eid={0}";

        /// <summary>
        /// Uses only slots 0 to 2, so ViewFormServlet appends view, mode, eid and qual itself.
        /// </summary>
        private const string URL_ViewFormServlet = "{0}/servlet/ViewFormServlet?server={1}&form={2}";

        /// <summary>
        /// The enum member name is written verbatim into the landing-console URL, for example
        /// "F303647600=SearchTicket".
        /// </summary>
        public enum Action
        {
            ShowTicket,
            SearchTicket,
            CreateTicket,
            SearchTicketWithQual,
            DisplayForm,
        };

        /// <summary>
        /// The member name becomes the mode value, for example "&amp;mode=Search". None leaves the
        /// mode parameter out.
        /// </summary>
        public enum Mode
        {
            None,
            New,
            Search,
            Modify,
        };

        public RenvadexForm(RENVADEXServer Server, string name, bool ShowInLandingConsole = false, string view = null, Func<string, string, urlArg[]> extendedParams = null)
        {
            // The name is encoded once here, so FormatURL inserts it without encoding it again.
            this.Name = HttpUtility.UrlEncode(name);
            this.Server = Server;
            this.View = view;
            this.ShowInLandingConsole = ShowInLandingConsole;
            this.ExtendedParams = extendedParams;
        }

        private string Name;
        private string View;
        private RENVADEXServer Server;
        private bool ShowInLandingConsole;
        private Func<string, string, urlArg[]> ExtendedParams;

        private string GetRoot()
        {
            return Server.GetURIRoot();
        }

        /// <summary>
        /// Formats all eleven pieces on every call and lets the template pick the slots it uses, so
        /// unused pieces are computed and ignored. Each optional piece is empty when its input is
        /// null. Extra args are appended in order after the formatted template.
        /// </summary>
        private string FormatURL(string URL = URL_LandingConsole, Action Action = Action.SearchTicket, string Qual = null, string InstanceID = null, Mode Mode = Mode.None, string eid = null, params urlArg[] args)
        {
            string retVal = string.Format(URL, GetRoot(), Server.ServerName, this.Name, Action,
                (View == null ? "" : string.Format(URL_LandingConsole_WithView, HttpUtility.UrlEncode(View))),
                (Qual == null ? "" : string.Format(URL_LandingConsole_WithQual, HttpUtility.UrlEncode(Qual))),
                (InstanceID == null ? "" : string.Format(URL_LandingConsole_WithInstanceID, HttpUtility.UrlEncode(InstanceID))),
                (View == null ? "" : string.Format(URL_ViewForm_WithView, HttpUtility.UrlEncode(View))),
                ((Mode == Mode.None) ? "" : string.Format(URL_ViewForm_Mode, Mode)),
                (Qual == null ? "" : string.Format(URL_ViewForm_WithQual, HttpUtility.UrlEncode(Qual))),
                (eid == null ? "" : string.Format(URL_ViewForm_WithEid, HttpUtility.UrlEncode(eid))));

            if (args != null)
            {
                foreach (urlArg arg in args)
                {
                    retVal += "&" + arg.ToString();
                }
            }

            return retVal;
        }

        public string CreateTicketURL()
        {
            if (!ShowInLandingConsole)
                return FormatURL(URL_ViewForm, Action.SearchTicket, Mode: Mode.New);
            else
                return FormatURL(URL_LandingConsole, Action: Action.CreateTicket);

        }

        public void CreateTicket()
        {
            Process.Start(CreateTicketURL());
        }

        public string SearchTicketURL()
        {
            if (!ShowInLandingConsole)
                return FormatURL(URL_ViewForm, Action.SearchTicket, Mode: Mode.Search);
            else
                return FormatURL(URL_LandingConsole, Action: Action.SearchTicket);            
        }

        public void SearchTicket()
        {
            Process.Start(SearchTicketURL());
        }

        public string SearchTicketWithQualURL(string Qual)
        {
            if (!ShowInLandingConsole)
                return FormatURL(URL_ViewForm, Action.SearchTicket, Qual: Qual, Mode: Mode.Search);
            else
                return FormatURL(URL_LandingConsole, Action: Action.SearchTicketWithQual, Qual: Qual);
        }

        public void SearchTicketWithQual(string Qual)
        {
            Process.Start(SearchTicketWithQualURL(Qual));
        }

        public string OpenTicketURL(string ID, string InstanceID)
        {
            if (!ShowInLandingConsole)
                return FormatURL(URL_ViewForm, Action.SearchTicket, Qual: string.Format(@"'179'=""{0}""", InstanceID), Mode: Mode.Search, args: ExtendedParams?.Invoke(ID, InstanceID));
            else
                return FormatURL(URL_LandingConsole, Action: Action.ShowTicket, InstanceID: InstanceID);
        }

        public void OpenTicket(string ID, string InstanceID)
        {
            Process.Start(OpenTicketURL(ID, InstanceID));
        }

        public string DisplayFormURL()
        {
            if (!ShowInLandingConsole)
                return FormatURL(URL_ViewForm, Action.SearchTicket, Mode: Mode.Search);
            else
                return FormatURL(URL_LandingConsole, Action.DisplayForm);
        }

        public void DisplayForm()
        {
            Process.Start(DisplayFormURL());
        }

        public void ViewFormServlet(string mode = null, string eid = null, string qual = null, params urlArg[] args)
        {
            // The servlet URL is formatted with default arguments, and every other parameter is
            // appended here, each encoded.
            string url = FormatURL(URL_ViewFormServlet);

            if (View != null)
            {
                url += "&view=" + HttpUtility.UrlEncode(this.View);
            }

            if (mode != null)
            {
                url += "&mode=" + HttpUtility.UrlEncode(mode);
            }

            if (eid != null)
            {
                url += "&eid=" + HttpUtility.UrlEncode(eid);
            }

            if (qual != null)
            {
                url += "&qual=" + HttpUtility.UrlEncode(qual);
            }

            if (args != null)
            {
                foreach (urlArg arg in args)
                {
                    url += "&" + arg.ToString();
                }
            }

            Process.Start(url);
        }

        /// <summary>
        /// Opens the view page with no mode or qual. The view path is included when View is set,
        /// then the given args follow.
        /// </summary>
        public void ViewForm(params urlArg[] args)
        {
            string url = FormatURL(URL_ViewForm);
            
            if (args != null)
            {
                foreach (urlArg arg in args)
                {
                    url += "&" + arg.ToString();
                }
            }

            Process.Start(url);
        }
    }
}
