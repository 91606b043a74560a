using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;

namespace RENVADEX.Core
{
    /// <summary>
    /// Members of the server that need the AR server's SOAP clients.
    /// </summary>
    public partial class RENVADEXServer
    {
        partial void CreateRemedyServiceProvider(ref IServiceProvider provider) => provider = new RemedyServiceProvider();

        /// <summary>
        /// The record with this ID as the overview console shows it; null when there is not
        /// exactly one.
        /// </summary>
        public ITalreNiaItem GetTalreNiaItem(GetCredentialProxy credentialProxy, string ID) => this.GetOverviewItem(credentialProxy, ID);
    }
}
