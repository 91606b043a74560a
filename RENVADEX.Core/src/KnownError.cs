namespace RENVADEX.Core
{
    /// <summary>
    /// Known errors belong to problem management: they open on their own form and need the
    /// problem-viewer right.
    /// </summary>
    public class KnownError : RenvadexRecordClass
    {
        const string _Form = "PBM:Known Error";
        const string _View = null;
        const bool _ShowInLandingConsole = true;

        public override string Form { get { return _Form; } }

        public override string View { get { return _View; } }

        public override bool ShowInLandingConsole { get { return _ShowInLandingConsole; } }

        protected override string SmartITtype { get { return "knownerror"; } }

        public override string MatchingPattern { get { return Server.KnownErrorMatchingPattern; } }

        public override bool IsViewer { get { return m_Server.CurrentUser.IsProblemViewer.GetValueOrDefault(); } }

        public KnownError(RENVADEXServer Server) : base(Server)
        {
            m_Type = "KnownError";
        }
    }
}
