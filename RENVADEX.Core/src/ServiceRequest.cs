/*
 * Supplies the service request record type to the RenvadexRecordClass base; its form and view
 * switch on the server's integration pack version, it is hidden from the landing console, and it
 * adds one URL argument.
 */
namespace RENVADEX.Core
{
    using System;

    public class ServiceRequest : RenvadexRecordClass
    {
        const string _Form = "SRM:Request";
        const string _Form_v2 = "RENVADEX4Office:SRM:RequestDetailsHook";
        const string _View = "RQC Request Master View";
        const string _View_v2 = "Default Administrator View";
        const bool _ShowInLandingConsole = false;

        public override string Form
        {
            // The version is checked on each access: v2_0_0_0 or later gives _Form_v2, and any
            // earlier version gives _Form.
            get
            { return ((Server.GetIntegrationPackVersion() >= IntegrationPackVersions.v2_0_0_0) ? _Form_v2 : _Form); }
        }

        public override string View
        {
            get
            { return ((Server.GetIntegrationPackVersion() >= IntegrationPackVersions.v2_0_0_0) ? _View_v2 : _View); }
        }

        public override bool ShowInLandingConsole { get { return _ShowInLandingConsole; } }

        protected override string SmartITtype { get { return "request"; } }

        public override string MatchingPattern { get { return Server.RequestMatchingPattern; } }

        public override bool IsViewer { get { return true; } }

        /// <summary>
        /// Builds a single urlArg that pairs the F1000000829 key with the record id.
        /// </summary>
        public override Func<string, string, urlArg[]> ExtendedParams { get; }
            = (string id, string instanceId) => new urlArg[] { new urlArg("F1000000829", id) };

        public ServiceRequest(RENVADEXServer Server) : base(Server)
        {
            m_Type = "ServiceRequest";
        }
    }
}
