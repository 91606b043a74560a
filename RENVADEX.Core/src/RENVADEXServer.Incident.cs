/*
 * Describes the incident record type, with its form name, smart-IT type, matching pattern and
 * viewer flag.
 */
namespace RENVADEX.Core
{
    public class Incident : RenvadexRecordClass
    {
        public override string Form => _Form;

        private const string _Form = "HPD:Help Desk";
        public override string View => _View;
        private const bool _ShowInLandingConsole = true;
        private const string _View = null;
        protected override string SmartITtype => "incident";
        public override string MatchingPattern => Server.IncidentMatchingPattern;
        /// <summary>
        /// A null viewer flag on the current user is treated as false.
        /// </summary>
        public override bool IsViewer => m_Server.CurrentUser.IsIncidentViewer ?? false;
        public override bool ShowInLandingConsole => _ShowInLandingConsole;

        public Incident(RENVADEXServer Server) : base(Server)
        {
            m_Type = "Incident";
        }
    }
}
