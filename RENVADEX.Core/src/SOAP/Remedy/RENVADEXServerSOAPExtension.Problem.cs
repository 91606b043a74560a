/*
 * Exposes the problem and work-log SOAP operations as extension methods on RENVADEXServer. Each
 * operation has a private worker that copies a NetworkCredential and an authentication string into
 * an AuthenticationInfo, builds the request, sends it through server.Call with the matching
 * port-type client, and returns one member of the output map, or null when that map is null.
 * Public overloads wrap each worker and take a GetCredentialProxy instead of a credential: a
 * blocking form through BaseWS.GetResponse, a callback form through BaseWS.GetAsync with a
 * Dispatcher, and a Task form through GetResponse with a Task result type. Write operations let
 * the caller fill a newly created request object through a proxy delegate instead of passing the
 * object in.
 */
namespace RENVADEX.Core.SOAP.Remedy
{
#pragma warning disable 1591
    
    public static partial class RENVADEXServerSOAPExtension
    {
        
        /// <summary>
        /// Lists problems, and is defined here only in Task form, with no blocking or callback
        /// counterpart. Qualification, startRecord and maxLimit are passed on as strings without
        /// parsing or range checks. The six-parameter lambda shows the delegate shape that
        /// GetResponse expects for three arguments: server, credential and authentication string,
        /// followed by the three query values.
        /// </summary>
        public static async System.Threading.Tasks.Task<global::RENVADEX.Core.SOAP.Remedy.PBM.Problem[]> GetProblemListAsync(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The server's own GetProblemListAsync takes the query values first and the credential
            // and authentication last, the reverse of the lambda's parameter order, so the
            // arguments are reordered here.
            return await BaseWS.GetResponse < string, string, string, System.Threading.Tasks.Task<global::RENVADEX.Core.SOAP.Remedy.PBM.Problem[]> > ((_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit) => _server.GetProblemListAsync(_Qualification, _startRecord, _maxLimit, _credential, _authentication), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        
        
        /// <summary>
        /// Blocking worker that fetches one problem by Problem_Investigation_ID through the
        /// ProblemInterface port. The public GetProblem and the callback GetProblemAsync below both
        /// hand this method to BaseWS.
        /// </summary>
        private static global::RENVADEX.Core.SOAP.Remedy.PBM.Problem GetProblem(RENVADEXServer server, global::System.Net.NetworkCredential credential, string authentication, string Problem_Investigation_ID)
        {
            // The AuthenticationInfo is filled before the service call and captured by the lambda
            // below. A null credential throws at the next line, before any request is sent.
            global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo __authenticationInfo = new global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo();
            __authenticationInfo.userName = credential.UserName;
            __authenticationInfo.password = credential.Password;
            __authenticationInfo.authentication = authentication;
            // The type arguments pick the ProblemInterface client, its port type and the
            // GetListOutputMap result. The lambda only builds and sends the request on the client
            // instance that Call passes in.
            global::RENVADEX.Core.SOAP.Remedy.PBM.GetListOutputMap __getError1_38ca16d7 = server.Call<RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortTypeClient, RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortType, RENVADEX.Core.SOAP.Remedy.PBM.GetListOutputMap>(credential, authentication, (RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortTypeClient RenvadexService) =>
            {
                return RenvadexService.GetProblem(__authenticationInfo, new RENVADEX.Core.SOAP.Remedy.PBM.GetListInputMap() {
                        Problem_Investigation_ID = Problem_Investigation_ID});
            });
            // GetProblemPostProcessing receives the fetched Problem before it is returned. When
            // the output map is null it receives null as well.
            GetProblemPostProcessing(server, credential, authentication, __getError1_38ca16d7?.Problem);
            // The null-conditional access turns a null output map into a null result instead of an
            // exception.
            return __getError1_38ca16d7?.Problem;
        }

        
        
        public static global::RENVADEX.Core.SOAP.Remedy.PBM.Problem GetProblem(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, string Problem_Investigation_ID)
        {
            // The four-parameter shape of the lambda in the Task overload shows that this method
            // group resolves to the private worker above and not to this public overload.
            // GetResponse supplies the server, credential and authentication string, and the ID is
            // passed through unchanged.
            return BaseWS.GetResponse < string, global::RENVADEX.Core.SOAP.Remedy.PBM.Problem > (GetProblem, server, credentialProxy, Problem_Investigation_ID, true);
        }

        
        /// <summary>
        /// Callback form. The same worker goes to BaseWS.GetAsync together with the sender, the
        /// Dispatcher and both callbacks, so the Problem or the failure is delivered through
        /// responseCallback or errorCallback rather than returned.
        /// </summary>
        public static void GetProblemAsync(this RENVADEXServer server, object sender, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<global::RENVADEX.Core.SOAP.Remedy.PBM.Problem> responseCallback, ErrorCallback errorCallback, string Problem_Investigation_ID)
        {
            BaseWS.GetAsync < string, global::RENVADEX.Core.SOAP.Remedy.PBM.Problem > (sender, server, credentialProxy, GetProblem, dispatcher, responseCallback, errorCallback, Problem_Investigation_ID, true);
        }

        
        /// <summary>
        /// Task form. It does not use the private worker. The lambda calls the server's own
        /// GetProblemAsync with the ID first and the credential and authentication last.
        /// GetProblemPostProcessing is not called in this method.
        /// </summary>
        public static async System.Threading.Tasks.Task<global::RENVADEX.Core.SOAP.Remedy.PBM.Problem> GetProblemAsync(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, string Problem_Investigation_ID)
        {
            return await BaseWS.GetResponse < string, System.Threading.Tasks.Task<global::RENVADEX.Core.SOAP.Remedy.PBM.Problem> > ((_server, _credential, _authentication, _Problem_Investigation_ID) => _server.GetProblemAsync(_Problem_Investigation_ID, _credential, _authentication), server, credentialProxy, Problem_Investigation_ID, true);
        }

        
        
        /// <summary>
        /// Worker for updating a problem. The caller does not pass a SetInputMap. Instead,
        /// SetProblem1_61a52613Proxy is invoked once on a new, empty map to set its fields, and
        /// only then is the request sent. The method returns the ID from the SetOutputMap, or null
        /// when that map is null.
        /// </summary>
        private static string SetProblem(RENVADEXServer server, global::System.Net.NetworkCredential credential, string authentication, global::RENVADEX.Core.SOAP.Remedy.PBM.SetInputMapProxy SetProblem1_61a52613Proxy)
        {
            global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo __authenticationInfo = new global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo();
            __authenticationInfo.userName = credential.UserName;
            __authenticationInfo.password = credential.Password;
            __authenticationInfo.authentication = authentication;
            global::RENVADEX.Core.SOAP.Remedy.PBM.SetInputMap SetProblem1_61a52613 = new global::RENVADEX.Core.SOAP.Remedy.PBM.SetInputMap();
            // The proxy fills this object in place, and the object is then sent as is. A null
            // proxy throws here, before any call to the service.
            SetProblem1_61a52613Proxy.Invoke(SetProblem1_61a52613);
            global::RENVADEX.Core.SOAP.Remedy.PBM.SetOutputMap __getError2_3e0d693e = server.Call<RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortTypeClient, RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortType, RENVADEX.Core.SOAP.Remedy.PBM.SetOutputMap>(credential, authentication, (RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortTypeClient RenvadexService) =>
            {
                return RenvadexService.SetProblem(__authenticationInfo, SetProblem1_61a52613);
            });
            return __getError2_3e0d693e?.ID;
        }

        
        
        /// <summary>
        /// Blocking update. The proxy passes through GetResponse untouched and runs only when the
        /// private worker runs.
        /// </summary>
        public static string SetProblem(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::RENVADEX.Core.SOAP.Remedy.PBM.SetInputMapProxy SetProblem1_61a52613Proxy)
        {
            return BaseWS.GetResponse < global::RENVADEX.Core.SOAP.Remedy.PBM.SetInputMapProxy, string > (SetProblem, server, credentialProxy, SetProblem1_61a52613Proxy, true);
        }

        
        /// <summary>
        /// Callback form of the update. The ID string or the failure comes back through the
        /// callbacks given to GetAsync along with the Dispatcher.
        /// </summary>
        public static void SetProblemAsync(this RENVADEXServer server, object sender, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, global::RENVADEX.Core.SOAP.Remedy.PBM.SetInputMapProxy SetProblem1_61a52613Proxy)
        {
            BaseWS.GetAsync < global::RENVADEX.Core.SOAP.Remedy.PBM.SetInputMapProxy, string > (sender, server, credentialProxy, SetProblem, dispatcher, responseCallback, errorCallback, SetProblem1_61a52613Proxy, true);
        }

        
        /// <summary>
        /// Task form. It takes a SetInputMapAsyncProxy instead of a SetInputMapProxy. The
        /// SetProblemAsync method group handed to GetResponse resolves to an overload whose
        /// parameters are server, credential, authentication and proxy, not to this three-parameter
        /// method.
        /// </summary>
        public static async System.Threading.Tasks.Task<string> SetProblemAsync(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::RENVADEX.Core.SOAP.Remedy.PBM.SetInputMapAsyncProxy SetProblem_43c27544Proxy)
        {
            return await BaseWS.GetResponse < global::RENVADEX.Core.SOAP.Remedy.PBM.SetInputMapAsyncProxy, System.Threading.Tasks.Task<string> > (SetProblemAsync, server, credentialProxy, SetProblem_43c27544Proxy, true);
        }

        
        
        /// <summary>
        /// Worker that lists ProblemWorkInfo entries through the ProblemInterface port's
        /// GetProblemWorkInfoList operation. GetProblemWorkLog further down returns the same
        /// ProblemWorkInfo[] type through the WorkLog port instead.
        /// </summary>
        private static global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[] GetProblemWorkInfoList(RENVADEXServer server, global::System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo __authenticationInfo = new global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo();
            __authenticationInfo.userName = credential.UserName;
            __authenticationInfo.password = credential.Password;
            __authenticationInfo.authentication = authentication;
            global::RENVADEX.Core.SOAP.Remedy.PBM.OutputMapping1 __getError1_e01cfaa = server.Call<RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortTypeClient, RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortType, RENVADEX.Core.SOAP.Remedy.PBM.OutputMapping1>(credential, authentication, (RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortTypeClient RenvadexService) =>
            {
                // InputMapping1 carries Qualification, startRecord and maxLimit exactly as the
                // caller gave them, with no defaults filled in for null values.
                return RenvadexService.GetProblemWorkInfoList(__authenticationInfo, new RENVADEX.Core.SOAP.Remedy.PBM.InputMapping1() {
                        Qualification = Qualification, 
                        startRecord = startRecord, 
                        maxLimit = maxLimit});
            });
            // Returns null, not an empty array, when the output map itself is null.
            return __getError1_e01cfaa?.WorkInfos;
        }

        
        
        public static global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[] GetProblemWorkInfoList(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Uses the three-argument GetResponse overload, whose type arguments list the three
            // string parameters before the result type.
            return BaseWS.GetResponse < string, string, string, global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[] > (GetProblemWorkInfoList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        
        public static void GetProblemWorkInfoListAsync(this RENVADEXServer server, object sender, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback form. The three query strings follow the callbacks and are passed to the
            // worker in the same order.
            BaseWS.GetAsync < string, string, string, global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[] > (sender, server, credentialProxy, GetProblemWorkInfoList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        
        public static async System.Threading.Tasks.Task<global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[]> GetProblemWorkInfoListAsync(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Task form. The work is done by GetInvestigationJournalsAsync, passed as a method
            // group that receives the server, credential, authentication string and the three
            // query strings.
            return await BaseWS.GetResponse < string, string, string, System.Threading.Tasks.Task<global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[]> > (GetInvestigationJournalsAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        
        
        /// <summary>
        /// Worker that fetches a ProblemLight by ID through the ProblemInterface port's
        /// GetLastModifyDate operation. It returns the BaseProblem member of OutputMapping2, or
        /// null when that map is null.
        /// </summary>
        private static global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemLight GetProblemLastModifyDate(RENVADEXServer server, global::System.Net.NetworkCredential credential, string authentication, string Problem_Investigation_ID)
        {
            global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo __authenticationInfo = new global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo();
            __authenticationInfo.userName = credential.UserName;
            __authenticationInfo.password = credential.Password;
            __authenticationInfo.authentication = authentication;
            global::RENVADEX.Core.SOAP.Remedy.PBM.OutputMapping2 __getError1_cec861a4 = server.Call<RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortTypeClient, RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortType, RENVADEX.Core.SOAP.Remedy.PBM.OutputMapping2>(credential, authentication, (RENVADEX.Core.SOAP.Remedy.PBM.PBM_ProblemInterface_PortTypeClient RenvadexService) =>
            {
                return RenvadexService.GetLastModifyDate(__authenticationInfo, new RENVADEX.Core.SOAP.Remedy.PBM.InputMapping2() {
                        Problem_Investigation_ID = Problem_Investigation_ID});
            });
            return __getError1_cec861a4?.BaseProblem;
        }

        
        
        public static global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemLight GetProblemLastModifyDate(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, string Problem_Investigation_ID)
        {
            // Blocking form. The one-argument GetResponse overload resolves the credential through
            // credentialProxy and calls the worker above.
            return BaseWS.GetResponse < string, global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemLight > (GetProblemLastModifyDate, server, credentialProxy, Problem_Investigation_ID, true);
        }

        
        public static void GetProblemLastModifyDateAsync(this RENVADEXServer server, object sender, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemLight> responseCallback, ErrorCallback errorCallback, string Problem_Investigation_ID)
        {
            // Callback form. The ProblemLight or the failure is delivered through the callbacks
            // instead of being returned.
            BaseWS.GetAsync < string, global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemLight > (sender, server, credentialProxy, GetProblemLastModifyDate, dispatcher, responseCallback, errorCallback, Problem_Investigation_ID, true);
        }

        
        public static async System.Threading.Tasks.Task<global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemLight> GetProblemLastModifyDateAsync(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, string Problem_Investigation_ID)
        {
            // Task form. It is carried out by GetLastModifyDateAsync rather than by the private
            // worker above.
            return await BaseWS.GetResponse < string, System.Threading.Tasks.Task<global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemLight> > (GetLastModifyDateAsync, server, credentialProxy, Problem_Investigation_ID, true);
        }

        
        
        /// <summary>
        /// Worker that reads work-log entries through GetWorkLog. The client type given to
        /// server.Call is PBM_WorkLog_PortTypeClient, so this call, unlike the methods above, goes
        /// through the WorkLog port. The query strings travel in InputMapping5, and the WorkInfos
        /// of OutputMapping5 are returned, or null when the map is null.
        /// </summary>
        private static global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[] GetProblemWorkLog(RENVADEXServer server, global::System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo __authenticationInfo = new global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo();
            __authenticationInfo.userName = credential.UserName;
            __authenticationInfo.password = credential.Password;
            __authenticationInfo.authentication = authentication;
            global::RENVADEX.Core.SOAP.Remedy.PBM.OutputMapping5 __getError1_437a28da = server.Call<RENVADEX.Core.SOAP.Remedy.PBM.PBM_WorkLog_PortTypeClient, RENVADEX.Core.SOAP.Remedy.PBM.PBM_WorkLog_PortType, RENVADEX.Core.SOAP.Remedy.PBM.OutputMapping5>(credential, authentication, (RENVADEX.Core.SOAP.Remedy.PBM.PBM_WorkLog_PortTypeClient RenvadexService) =>
            {
                return RenvadexService.GetWorkLog(__authenticationInfo, new RENVADEX.Core.SOAP.Remedy.PBM.InputMapping5() {
                        Qualification = Qualification, 
                        startRecord = startRecord, 
                        maxLimit = maxLimit});
            });
            return __getError1_437a28da?.WorkInfos;
        }

        
        
        public static global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[] GetProblemWorkLog(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Blocking form, passing the three query strings through GetResponse to the worker in
            // their declared order.
            return BaseWS.GetResponse < string, string, string, global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[] > (GetProblemWorkLog, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        
        public static void GetProblemWorkLogAsync(this RENVADEXServer server, object sender, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback form of the work-log read, using the same worker and the same argument
            // order as the blocking form.
            BaseWS.GetAsync < string, string, string, global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[] > (sender, server, credentialProxy, GetProblemWorkLog, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        
        public static async System.Threading.Tasks.Task<global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[]> GetProblemWorkLogAsync(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Task form. It is carried out by GetJournalsAsync, which receives the server,
            // credential, authentication string and the three query strings.
            return await BaseWS.GetResponse < string, string, string, System.Threading.Tasks.Task<global::RENVADEX.Core.SOAP.Remedy.PBM.ProblemWorkInfo[]> > (GetJournalsAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        
        
        /// <summary>
        /// Worker that creates a work-log entry. The request is built in two layers: an empty
        /// InputMapping6 and an empty InputMapping6WorkInfo. The proxy fills only the inner
        /// WorkInfo, which is then attached to the outer request. The method returns Work_Log_ID
        /// from OutputMapping6.
        /// </summary>
        private static string CreateProblemWorkLog(RENVADEXServer server, global::System.Net.NetworkCredential credential, string authentication, global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping6WorkInfoProxy WorkInfoProxy)
        {
            global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo __authenticationInfo = new global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo();
            __authenticationInfo.userName = credential.UserName;
            __authenticationInfo.password = credential.Password;
            __authenticationInfo.authentication = authentication;
            global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping6 CreateWorkLog1_90fb7702 = new global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping6();
            global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping6WorkInfo __WorkInfoProxyInput1_77e4348f = new global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping6WorkInfo();
            // The proxy runs before the attach and sees only the inner object, so it cannot set
            // other members of InputMapping6.
            WorkInfoProxy.Invoke(__WorkInfoProxyInput1_77e4348f);
            CreateWorkLog1_90fb7702.WorkInfo = __WorkInfoProxyInput1_77e4348f;
            global::RENVADEX.Core.SOAP.Remedy.PBM.OutputMapping6 __getError2_ae2c06ac = server.Call<RENVADEX.Core.SOAP.Remedy.PBM.PBM_WorkLog_PortTypeClient, RENVADEX.Core.SOAP.Remedy.PBM.PBM_WorkLog_PortType, RENVADEX.Core.SOAP.Remedy.PBM.OutputMapping6>(credential, authentication, (RENVADEX.Core.SOAP.Remedy.PBM.PBM_WorkLog_PortTypeClient RenvadexService) =>
            {
                return RenvadexService.CreateWorkLog(__authenticationInfo, CreateWorkLog1_90fb7702);
            });
            return __getError2_ae2c06ac?.Work_Log_ID;
        }

        
        
        public static string CreateProblemWorkLog(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping6WorkInfoProxy WorkInfoProxy)
        {
            // Blocking form. The InputMapping6WorkInfoProxy is handed through GetResponse and
            // invoked only inside the worker.
            return BaseWS.GetResponse < global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping6WorkInfoProxy, string > (CreateProblemWorkLog, server, credentialProxy, WorkInfoProxy, true);
        }

        
        public static void CreateProblemWorkLogAsync(this RENVADEXServer server, object sender, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping6WorkInfoProxy WorkInfoProxy)
        {
            // Callback form. The new Work_Log_ID string, or the failure, is delivered through the
            // callbacks.
            BaseWS.GetAsync < global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping6WorkInfoProxy, string > (sender, server, credentialProxy, CreateProblemWorkLog, dispatcher, responseCallback, errorCallback, WorkInfoProxy, true);
        }

        
        public static async System.Threading.Tasks.Task<string> CreateProblemWorkLogAsync(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping6WorkInfoAsyncProxy WorkInfoProxy)
        {
            // Task form. It takes an InputMapping6WorkInfoAsyncProxy and is carried out by
            // CreateJournalAsync, not by the private worker.
            return await BaseWS.GetResponse < global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping6WorkInfoAsyncProxy, System.Threading.Tasks.Task<string> > (CreateJournalAsync, server, credentialProxy, WorkInfoProxy, true);
        }

        
        
        /// <summary>
        /// Worker that updates a work-log entry. It follows the same two-layer build as
        /// CreateProblemWorkLog: UpdateWorkInfoProxy fills a new InputMapping7UpdateWorkInfo, which
        /// becomes the UpdateWorkInfo of an otherwise empty InputMapping7. The method returns the
        /// InstanceId member of OutputMapping7, or null when that map is null.
        /// </summary>
        private static string SetProblemWorkLog(RENVADEXServer server, global::System.Net.NetworkCredential credential, string authentication, global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7UpdateWorkInfoProxy UpdateWorkInfoProxy)
        {
            global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo __authenticationInfo = new global::RENVADEX.Core.SOAP.Remedy.AuthenticationInfo();
            __authenticationInfo.userName = credential.UserName;
            __authenticationInfo.password = credential.Password;
            __authenticationInfo.authentication = authentication;
            global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7 SetWorkLog1_dc8830a4 = new global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7();
            global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7UpdateWorkInfo __UpdateWorkInfoProxyInput1_2e7a76ca = new global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7UpdateWorkInfo();
            // A null UpdateWorkInfoProxy throws here, after the AuthenticationInfo has been built
            // but before any request is sent.
            UpdateWorkInfoProxy.Invoke(__UpdateWorkInfoProxyInput1_2e7a76ca);
            SetWorkLog1_dc8830a4.UpdateWorkInfo = __UpdateWorkInfoProxyInput1_2e7a76ca;
            global::RENVADEX.Core.SOAP.Remedy.PBM.OutputMapping7 __getError2_1ec741c4 = server.Call<RENVADEX.Core.SOAP.Remedy.PBM.PBM_WorkLog_PortTypeClient, RENVADEX.Core.SOAP.Remedy.PBM.PBM_WorkLog_PortType, RENVADEX.Core.SOAP.Remedy.PBM.OutputMapping7>(credential, authentication, (RENVADEX.Core.SOAP.Remedy.PBM.PBM_WorkLog_PortTypeClient RenvadexService) =>
            {
                return RenvadexService.SetWorkLog(__authenticationInfo, SetWorkLog1_dc8830a4);
            });
            return __getError2_1ec741c4?.InstanceId;
        }

        
        
        public static string SetProblemWorkLog(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7UpdateWorkInfoProxy UpdateWorkInfoProxy)
        {
            // Blocking form of the work-log update, returning the InstanceId string from the
            // worker.
            return BaseWS.GetResponse < global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7UpdateWorkInfoProxy, string > (SetProblemWorkLog, server, credentialProxy, UpdateWorkInfoProxy, true);
        }

        
        public static void SetProblemWorkLogAsync(this RENVADEXServer server, object sender, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7UpdateWorkInfoProxy UpdateWorkInfoProxy)
        {
            // Callback form of the work-log update. Results and failures go through the callbacks
            // together with the Dispatcher.
            BaseWS.GetAsync < global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7UpdateWorkInfoProxy, string > (sender, server, credentialProxy, SetProblemWorkLog, dispatcher, responseCallback, errorCallback, UpdateWorkInfoProxy, true);
        }

        
        public static async System.Threading.Tasks.Task<string> SetProblemWorkLogAsync(this RENVADEXServer server, global::RENVADEX.Core.SOAP.GetCredentialProxy credentialProxy, global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
        {
            // Task form. It takes an InputMapping7UpdateWorkInfoAsyncProxy and is carried out by
            // UpdateJournalAsync, which receives the server, credential, authentication string and
            // that proxy.
            return await BaseWS.GetResponse < global::RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7UpdateWorkInfoAsyncProxy, System.Threading.Tasks.Task<string> > (UpdateJournalAsync, server, credentialProxy, UpdateWorkInfoProxy, true);
        }
    }
#pragma warning restore 1591
}
