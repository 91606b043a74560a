/*
 * Describes the change record type, with its form name, smart-IT type, matching pattern and viewer
 * flag.
 */
namespace RENVADEX.Core
{
    public class Change : RenvadexRecordClass
    {
        public override string Form => _Form;
        private const string _Form = "CHG:Infrastructure Change";
        public override string View => _View;
        private const bool _ShowInLandingConsole = true;
        private const string _View = null;
        protected override string SmartITtype => "change";
        public override string MatchingPattern => Server.ChangeMatchingPattern;
        /// <summary>
        /// An unknown (null) viewer flag on the current user counts as not a viewer.
        /// </summary>
        public override bool IsViewer => m_Server.CurrentUser.IsChangeViewer ?? false;
        public override bool ShowInLandingConsole => _ShowInLandingConsole;
        

        public Change(RENVADEXServer Server) : base(Server)
        {
            this.m_Type = "Change";
        }
    }
}
