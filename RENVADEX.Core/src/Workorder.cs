/*
 * Supplies the Workorder record type's fixed form name, null view, landing console flag and type
 * tag to the RenvadexRecordClass base, and takes its matching pattern from the server.
 */
namespace RENVADEX.Core
{
    public class Workorder : RenvadexRecordClass
    {
        const string _Form = "WOI:WorkOrder";
        const string _View = null;
        const bool _ShowInLandingConsole = true;

        public override string Form { get { return _Form; } }

        public override string View { get { return _View; } }

        public override bool ShowInLandingConsole { get { return _ShowInLandingConsole; } }

        protected override string SmartITtype { get { return "workorder"; } }

        public override string MatchingPattern { get { return Server.WorkorderMatchingPattern; } }

        /// <summary>
        /// A null IsWorkorderViewer counts as false, so viewing needs an explicit true.
        /// </summary>
        public override bool IsViewer { get { return m_Server.CurrentUser.IsWorkorderViewer.GetValueOrDefault(); } }

        public Workorder(RENVADEXServer Server) : base(Server)
        {
            m_Type = "Workorder";
        }
    }
}
