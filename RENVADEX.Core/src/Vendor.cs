namespace RENVADEX.Core
{
    /// <summary>
    /// A vendor's ticket number, kept on the incident that was passed to the vendor.
    /// </summary>
    public class Vendor : RenvadexRecordClass
    {
        const string _Form = "HPD:Help Desk";
        const string _View = null;
        const bool _ShowInLandingConsole = true;

        public override string Form { get { return _Form; } }

        public override string View { get { return _View; } }

        public override bool ShowInLandingConsole { get { return _ShowInLandingConsole; } }

        protected override string SmartITtype { get { return "incident"; } }

        public override string MatchingPattern { get { return Server.VendorIDMatchingPattern; } }

        public override bool IsViewer { get { return m_Server.CurrentUser.IsIncidentViewer.GetValueOrDefault(); } }

        public Vendor(RENVADEXServer Server) : base(Server)
        {
            m_Type = "Vendor";
        }
    }

    public class VendorRecord : RenvadexRecord
    {
        public VendorRecord(Vendor Class, string Id) : base(Class, Id)
        {
        }

        public override string Qual_Id
        {
            get { return "Vendor Ticket Number"; }
        }
    }
}
