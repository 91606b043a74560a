/*
 * Supplies the Task record type's fixed form name, null view, landing console flag and type tag to
 * the RenvadexRecordClass base, and takes its matching pattern from the server.
 */
namespace RENVADEX.Core
{
    public class Task : RenvadexRecordClass
    {
        const string _Form = "TMS:Task";
        const string _View = null;
        const bool _ShowInLandingConsole = true;

        public override string Form { get { return _Form; } }

        public override string View { get { return _View; } }

        public override bool ShowInLandingConsole { get { return _ShowInLandingConsole; } }

        protected override string SmartITtype { get { return "task"; } }

        public override string MatchingPattern { get { return Server.TaskMatchingPattern; } }

        /// <summary>
        /// Viewing depends on the current user's IsSupportStaff flag, and a null value counts as
        /// false.
        /// </summary>
        public override bool IsViewer { get { return m_Server.CurrentUser.IsSupportStaff.GetValueOrDefault(); } }

        public Task(RENVADEXServer Server) : base(Server)
        {
            m_Type = "Task";
        }
    }
}
