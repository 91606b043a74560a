/*
 * Supplies the Problem record type's fixed form name, null view, landing console flag and type tag
 * to the RenvadexRecordClass base, and takes its matching pattern from the server.
 */
namespace RENVADEX.Core
{
    public class Problem : RenvadexRecordClass
    {
        const string _Form = "PBM:Problem Investigation";
        const string _View = null;
        const bool _ShowInLandingConsole = true;

        public override string Form { get { return _Form; } }

        public override string View { get { return _View; } }

        public override bool ShowInLandingConsole { get { return _ShowInLandingConsole; } }

        protected override string SmartITtype { get { return "problem"; } }

        public override string MatchingPattern { get { return Server.ProblemMatchingPattern; } }

        /// <summary>
        /// A null IsProblemViewer counts as false, so viewing needs an explicit true.
        /// </summary>
        public override bool IsViewer { get { return m_Server.CurrentUser.IsProblemViewer.GetValueOrDefault(); } }

        public Problem(RENVADEXServer Server) : base(Server)
        {
            m_Type = "Problem";
        }
    }
}
