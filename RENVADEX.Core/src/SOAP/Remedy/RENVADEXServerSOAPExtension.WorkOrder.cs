using System;
using System.Threading.Tasks;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        #region WOI_WorkOrderInterface

        #region GetLastModifyDate

        /// <summary>
        /// Blocking worker behind the stored-credential overloads. BaseWS.GetResponse and
        /// BaseWS.GetAsync supply the resolved credential and authentication string, so this
        /// signature must stay in step with what those helpers pass.
        /// </summary>
        private static WOI.WorkOrderLight GetWorkOrderLastModifyDate(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Work_Order_ID)
        {
            // The same user name, password and authentication string go to server.Call and into
            // this SOAP authentication object. Changing one without the other sends the service
            // two different identities.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var webResponse =
                server.Call<WOI.WOI_WorkOrderInterface_PortTypeClient, WOI.WOI_WorkOrderInterface_PortType, WOI.OutputMapping8>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkOrderInterface_PortTypeClient, WOI.OutputMapping8>
                        (delegate (WOI.WOI_WorkOrderInterface_PortTypeClient RenvadexService)
                            {
                                // The delegate captures _authenticationInfo and Work_Order_ID, so
                                // the request is built only when server.Call invokes it, not when
                                // the delegate is created.
                                return RenvadexService.GetLastModifyDate(_authenticationInfo, new WOI.InputMapping8
                                {
                                    Work_Order_ID = Work_Order_ID
                                });
                            }
                    )
                );

            // A null reply from server.Call gives a null result instead of an exception, so
            // callers must treat null as "no work order data returned".
            var response = webResponse?.BaseWorkOrder;
            return response;
        }

        /// <summary>
        /// Get Last Modify Date
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <param name="Work_Order_ID">Work Order ID</param>
        /// <returns></returns>
        public static WOI.WorkOrderLight GetWorkOrderLastModifyDate(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Work_Order_ID)
        {
            // The credential-taking private overload is passed as a method group. Overload
            // resolution picks it by matching the parameter list that GetResponse expects. Every
            // wrapper in this class passes the same trailing true.
            return BaseWS.GetResponse<string, WOI.WorkOrderLight>(GetWorkOrderLastModifyDate, server, credentialProxy, Work_Order_ID, true);
        }

        /// <summary>
        /// Get Last Modify Date Async
        /// </summary>
        /// <param name="server"></param>
        /// <param name="sender"></param>
        /// <param name="credentialProxy"></param>
        /// <param name="dispatcher"></param>
        /// <param name="responseCallback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="Work_Order_ID">Work Order ID</param>
        public static void GetWorkOrderLastModifyDateAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<WOI.WorkOrderLight> responseCallback, ErrorCallback errorCallback, string Work_Order_ID)
        {
            // Returns at once. The result or failure reaches the caller only through
            // responseCallback or errorCallback, never through a return value.
            BaseWS.GetAsync(sender, server, credentialProxy, GetWorkOrderLastModifyDate, dispatcher, responseCallback, errorCallback, Work_Order_ID, true);
        }

        /// <summary>
        /// Get Last Modify Date WithAwait 
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credential"></param>
        /// <param name="authentication"></param>
        /// <param name="Work_Order_ID">Work Order ID</param>
        /// <returns></returns>
        public static async Task<WOI.WorkOrderLight> GetWorkOrderLastModifyDateAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Work_Order_ID)
        {
            // Awaitable twin of the blocking worker above. It builds the same authentication
            // object, so both paths send identical credentials.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The type argument is the task of the response because the generated client returns a
            // task here. The await unwraps it, so webResponse is the reply itself, not the task.
            var webResponse =
                await server.Call<WOI.WOI_WorkOrderInterface_PortTypeClient, WOI.WOI_WorkOrderInterface_PortType, Task<WOI.GetLastModifyDateResponse>>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkOrderInterface_PortTypeClient, Task<WOI.GetLastModifyDateResponse>>
                        (delegate (WOI.WOI_WorkOrderInterface_PortTypeClient RenvadexService)
                            {
                                // No await inside the delegate. The task returned by the client is
                                // handed back to server.Call and awaited on the outer line.
                                return RenvadexService.GetLastModifyDateAsync(_authenticationInfo, new WOI.InputMapping8
                                {
                                    Work_Order_ID = Work_Order_ID
                                });
                            }
                    )
                );

            // As in the blocking form, a null reply becomes a null WorkOrderLight rather than an
            // error.
            var response = webResponse?.GetLastModifyDateResponse1?.BaseWorkOrder;
            return response;
        }

        /// <summary>
        /// Get Last Modify Date WithAwait 
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <param name="Work_Order_ID">Work Order ID</param>
        /// <returns></returns>
        public static async Task<WOI.WorkOrderLight> GetWorkOrderLastModifyDateAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Work_Order_ID)
        {
            // GetResponse is awaited because the selected overload returns a task. Without the
            // await the caller would get the result before the call had finished.
            return await BaseWS.GetResponse<string, Task<WOI.WorkOrderLight>>(GetWorkOrderLastModifyDateAsync, server, credentialProxy, Work_Order_ID, true);
        }

        #endregion

        #endregion

        #region WOI_WorkOrderInterface_Create
        #region Create WorkOrder

        /// <summary>
        /// Blocking worker for creating a work order. The caller never builds the request object;
        /// it only fills one in through the proxy delegate.
        /// </summary>
        private static string CreateWorkOrder(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, WOI.InputMapping1Proxy Create1_a72f0ab5Proxy)
        {
            // The authentication header is built before the request body. Neither step depends on
            // the other, but both must be finished before server.Call runs the delegate.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // A fresh, empty request is made on every call, so nothing filled in by one create
            // leaks into the next.
            WOI.InputMapping1 Create1_a72f0ab5 = new WOI.InputMapping1();
            // The proxy fills in the work order fields. It must run before server.Call, because
            // the delegate sends this same object. Any field the proxy leaves unset goes out with
            // its default value.
            Create1_a72f0ab5Proxy.Invoke(Create1_a72f0ab5);

            var webResponse =
                server.Call<WOI.WOI_WorkOrderInterface_Create_PortTypeClient, WOI.WOI_WorkOrderInterface_Create_PortType, WOI.OutputMapping1>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkOrderInterface_Create_PortTypeClient, WOI.OutputMapping1>
                        (delegate (WOI.WOI_WorkOrderInterface_Create_PortTypeClient RenvadexService)
                            {
                                // Sends the object the proxy filled in. No copy is taken, so
                                // changes made after the proxy returns would still be sent.
                                return RenvadexService.Create(_authenticationInfo, Create1_a72f0ab5);
                            }
                    )
                );

                // Only the new work order ID is kept from the reply. A null reply yields a null
                // ID, which callers must not read as a successful create.
                var response = webResponse?.WorkOrder_ID;
            return response;
        }

        /// <summary>
        /// Stored-credential form of the create. The credential lookup and the call both happen
        /// inside BaseWS.GetResponse.
        /// </summary>
        public static string CreateWorkOrder(this RENVADEXServer server, GetCredentialProxy credentialProxy, WOI.InputMapping1Proxy Create1_a72f0ab5Proxy)
        {
            // The proxy is passed through untouched, so it runs inside the worker each time the
            // worker runs.
            return BaseWS.GetResponse(CreateWorkOrder, server, credentialProxy, Create1_a72f0ab5Proxy, true);
        }

        /// <summary>
        /// Callback form of the create. The new ID arrives through responseCallback, and failures
        /// arrive through errorCallback.
        /// </summary>
        public static void CreateWorkOrderAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, WOI.InputMapping1Proxy Create1_a72f0ab5Proxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, CreateWorkOrder, dispatcher, responseCallback, errorCallback, Create1_a72f0ab5Proxy, true);
        }

        /// <summary>
        /// Create Work Order
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credential"></param>
        /// <param name="authentication"></param>
        /// <param name="Create_2918b49fProxy"></param>
        /// <returns></returns>
        public static async Task<string> CreateWorkOrderAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, WOI.InputMapping1AsyncProxy Create_2918b49fProxy)
        {
            // Awaitable create. It builds the same authentication object as the blocking worker.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Takes the async proxy type but fills the same InputMapping1 type as the blocking
            // form, so both paths send the same request shape.
            WOI.InputMapping1 Create1_a72f0ab5 = new WOI.InputMapping1();
            // Must run before the call below, since the delegate sends this object as it stands
            // once the proxy returns.
            Create_2918b49fProxy.Invoke(Create1_a72f0ab5);

            var webResponse =
                await server.Call<WOI.WOI_WorkOrderInterface_Create_PortTypeClient, WOI.WOI_WorkOrderInterface_Create_PortType, Task<WOI.CreateResponse>>(credential, authentication,
                                          new CallWebServiceDelegate<WOI.WOI_WorkOrderInterface_Create_PortTypeClient, Task<WOI.CreateResponse>>
                                              (delegate (WOI.WOI_WorkOrderInterface_Create_PortTypeClient RenvadexService)
                                              {
                                                  // Returns the client's task without awaiting it.
                                                  // server.Call's result is awaited on the outer line.
                                                  return RenvadexService.CreateAsync(_authenticationInfo, Create1_a72f0ab5);
                                              }
                                          )
                        );
            // Null-conditional, so a null reply gives a null ID. The second semicolon is an empty
            // statement and has no effect.
            var response = webResponse?.CreateResponse1?.WorkOrder_ID; ;
            // The ID is already known at this point. Task.FromResult wraps it in a finished task,
            // so this await completes at once.
            return await System.Threading.Tasks.Task.FromResult(response);

        }

        /// <summary>
        /// Stored-credential awaitable create. Awaiting GetResponse makes the returned task finish
        /// only after the service has answered.
        /// </summary>
        public static async Task<string> CreateWorkOrderAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, WOI.InputMapping1AsyncProxy Create_2918b49fProxy)
        {
            return await BaseWS.GetResponse(CreateWorkOrderAsync, server, credentialProxy, Create_2918b49fProxy, true);
        }
        #endregion
        #endregion

        #region WOI_WorkInfo

        #region GetWorkOrderWorkInfo

        /// <summary>
        /// Blocking worker that lists work notes. Qualification, startRecord and maxLimit are sent
        /// to the service as strings exactly as given, without parsing or range checks.
        /// </summary>
        private static WOI.WorkOrderWorkInfo[] GetWorkOrderWorkInfo(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // OutputMapping51 is the reply type for GetWorkInfo. Mixing in a different mapping
            // number here would no longer match the client method's return type.
            var webResponse =
                server.Call<WOI.WOI_WorkInfo_PortTypeClient, WOI.WOI_WorkInfo_PortType, WOI.OutputMapping51>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkInfo_PortTypeClient, WOI.OutputMapping51>
                        (delegate (WOI.WOI_WorkInfo_PortTypeClient RenvadexService)
                        {
                            // A new request object is built each time the delegate runs, from the
                            // captured parameter values.
                            return RenvadexService.GetWorkInfo(_authenticationInfo, new WOI.InputMapping51
                            {
                                Qualification = Qualification,
                                startRecord = startRecord,
                                maxLimit = maxLimit
                            });
                        }
                    )
                );

            // The reply's WorkInfos array may be null, either because the reply itself was null or
            // because the service sent no array.
            var response = webResponse?.WorkInfos;

            // Post-processing runs on the array before it is returned, so callers only ever see
            // the processed result. It receives the same credential and authentication string, and
            // it may receive null.
            GetWorkOrderWorkInfoPostProcessing(server, credential, authentication, response);

            return response;
        }

        /// <summary>
        /// Get Work Orders Work Info History
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <param name="Qualification"></param>The syntax used for your request.
        /// <param name="startRecord"></param>Specifies the index of the first record to be returned. For example, if you send an integer value of 100 in your request, the response will have returned the records starting with record 100.
        /// <param name="maxLimit"></param>Specifies the maximum number of records to be returned. For example, if you send an integer value of 10, the response will contain up to 10 records.
        /// <returns></returns>
        public static WOI.WorkOrderWorkInfo[] GetWorkOrderWorkInfo(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Stored-credential form. The three query strings pass through unchanged to the
            // worker.
            return BaseWS.GetResponse<string, string, string, WOI.WorkOrderWorkInfo[]>(GetWorkOrderWorkInfo, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Get Work Orders Work Info History
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <param name="sender"></param>
        /// <param name="dispatcher"></param>
        /// <param name="responseCallback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="Qualification"></param>The syntax used for your request.
        /// <param name="startRecord"></param>Specifies the index of the first record to be returned. For example, if you send an integer value of 100 in your request, the response will have returned the records starting with record 100.
        /// <param name="maxLimit"></param>Specifies the maximum number of records to be returned. For example, if you send an integer value of 10, the response will contain up to 10 records.
        public static void GetWorkOrderWorkInfoAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<WOI.WorkOrderWorkInfo[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback form. The array, possibly null, arrives through responseCallback.
            BaseWS.GetAsync(sender, server, credentialProxy, GetWorkOrderWorkInfo, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Get Work Orders Work Info History WithAwait 
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credential"></param>
        /// <param name="authentication"></param>
        /// <param name="Qualification"></param>The syntax used for your request.
        /// <param name="startRecord"></param>Specifies the index of the first record to be returned. For example, if you send an integer value of 100 in your request, the response will have returned the records starting with record 100.
        /// <param name="maxLimit"></param>Specifies the maximum number of records to be returned. For example, if you send an integer value of 10, the response will contain up to 10 records.
        public static async Task<WOI.WorkOrderWorkInfo[]> GetWorkOrderWorkInfoAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // Awaitable listing. It mirrors the blocking worker, including the post-processing
            // step.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var webResponse =
                await server.Call<WOI.WOI_WorkInfo_PortTypeClient, WOI.WOI_WorkInfo_PortType, Task<WOI.GetWorkInfoResponse>>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkInfo_PortTypeClient, Task<WOI.GetWorkInfoResponse>>
                        (delegate(WOI.WOI_WorkInfo_PortTypeClient RenvadexService)
                            {
                                // The client's task is held in a local variable and returned
                                // without being awaited. server.Call's result is awaited on the
                                // outer line.
                                var response0 = RenvadexService.GetWorkInfoAsync(_authenticationInfo, new WOI.InputMapping51
                                {
                                    Qualification = Qualification,
                                    startRecord = startRecord,
                                    maxLimit = maxLimit
                                });
                                return response0;
                            }
                    )
            );

            // Null-conditional read of the array, so a null reply gives null rather than an
            // exception.
            var response = webResponse?.GetWorkInfoResponse1?.WorkInfos;
            // Runs only after the await, so it sees the completed reply, the same way the blocking
            // path does.
            GetWorkOrderWorkInfoPostProcessing(server, credential, authentication, response);

            // The array is already processed here. Task.FromResult makes a finished task, so
            // awaiting it adds no further wait.
            return await System.Threading.Tasks.Task.FromResult(response);

        }
        /// <summary>
        /// Get Work Orders Work Info History WithAwait 
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <param name="Qualification"></param>The syntax used for your request.
        /// <param name="startRecord"></param>Specifies the index of the first record to be returned. For example, if you send an integer value of 100 in your request, the response will have returned the records starting with record 100.
        /// <param name="maxLimit"></param>Specifies the maximum number of records to be returned. For example, if you send an integer value of 10, the response will contain up to 10 records.
        /// <returns></returns>
        public static async Task<WOI.WorkOrderWorkInfo[]> GetWorkOrderWorkInfoAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Awaited so the caller's task finishes only after the query and the post-processing
            // are both done.
            return await BaseWS.GetResponse<string, string, string, Task<WOI.WorkOrderWorkInfo[]>>(GetWorkOrderWorkInfoAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        #endregion

        #region GetWorkInfoNoData
        /// <summary>
        /// Same parameters as GetWorkOrderWorkInfo, but it calls GetWorkInfoNoData and skips the
        /// post-processing step. The two listing calls are not interchangeable.
        /// </summary>
        private static WOI.WorkOrderWorkInfo[] GetWorkOrderWorkInfoNoData(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var webResponse =
                server.Call<WOI.WOI_WorkInfo_PortTypeClient, WOI.WOI_WorkInfo_PortType, WOI.OutputMapping61>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkInfo_PortTypeClient, WOI.OutputMapping61>
                        (delegate(WOI.WOI_WorkInfo_PortTypeClient RenvadexService)
                            {
                                // InputMapping61 carries the same three query fields as
                                // InputMapping51 but is a separate generated type, so one cannot
                                // be passed where the other is expected.
                                return RenvadexService.GetWorkInfoNoData(_authenticationInfo, new WOI.InputMapping61
                                {
                                    Qualification = Qualification,
                                    startRecord = startRecord,
                                    maxLimit = maxLimit
                                });
                            }
                    )
                );

                // Returned as received. Unlike the full listing, nothing post-processes this
                // array.
                var response = webResponse?.WorkInfos;

                return response;
        }
        /// <summary>
        /// Get 
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <param name="Qualification"></param>The syntax used for your request.
        /// <param name="startRecord"></param>Specifies the index of the first record to be returned. For example, if you send an integer value of 100 in your request, the response will have returned the records starting with record 100.
        /// <param name="maxLimit"></param>Specifies the maximum number of records to be returned. For example, if you send an integer value of 10, the response will contain up to 10 records.
        /// <returns></returns>
        public static WOI.WorkOrderWorkInfo[] GetWorkOrderWorkInfoNoData(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Stored-credential form of the listing without post-processing.
            return BaseWS.GetResponse<string, string, string, WOI.WorkOrderWorkInfo[]>(GetWorkOrderWorkInfoNoData, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <param name="sender"></param>
        /// <param name="dispatcher"></param>
        /// <param name="responseCallback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="Qualification"></param>The syntax used for your request.
        /// <param name="startRecord"></param>Specifies the index of the first record to be returned. For example, if you send an integer value of 100 in your request, the response will have returned the records starting with record 100.
        /// <param name="maxLimit"></param>Specifies the maximum number of records to be returned. For example, if you send an integer value of 10, the response will contain up to 10 records.
        /// 
        public static void GetWorkOrderWorkInfoNoDataAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<WOI.WorkOrderWorkInfo[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback form. The result goes to responseCallback without post-processing.
            BaseWS.GetAsync(sender, server, credentialProxy, GetWorkOrderWorkInfoNoData, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Get Async
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credential"></param>
        /// <param name="authentication"></param>
        /// <param name="Qualification"></param>The syntax used for your request.
        /// <param name="startRecord"></param>Specifies the index of the first record to be returned. For example, if you send an integer value of 100 in your request, the response will have returned the records starting with record 100.
        /// <param name="maxLimit"></param>Specifies the maximum number of records to be returned. For example, if you send an integer value of 10, the response will contain up to 10 records.
        /// 
        public static async Task<WOI.WorkOrderWorkInfo[]> GetWorkOrderWorkInfoNoDataAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // Awaitable form of the listing without post-processing.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var webResponse =
                await server.Call<WOI.WOI_WorkInfo_PortTypeClient, WOI.WOI_WorkInfo_PortType, Task<WOI.GetWorkInfoNoDataResponse>>(credential, authentication,
                                          new CallWebServiceDelegate<WOI.WOI_WorkInfo_PortTypeClient, Task<WOI.GetWorkInfoNoDataResponse>>
                                              (delegate (WOI.WOI_WorkInfo_PortTypeClient RenvadexService)
                                              {
                                                  // Returns the client's task, which is awaited on the
                                                  // outer line through server.Call.
                                                  return RenvadexService.GetWorkInfoNoDataAsync(_authenticationInfo, new WOI.InputMapping61
                                                  {
                                                      Qualification = Qualification,
                                                      startRecord = startRecord,
                                                      maxLimit = maxLimit
                                                  });
                                              }
                                          )
                        );

            // A null reply gives a null array.
            var response = webResponse?.GetWorkInfoNoDataResponse1?.WorkInfos;

            // Wraps an already known value, so this await completes at once.
            return await System.Threading.Tasks.Task.FromResult(response);

        }

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <param name="Qualification"></param>rsyntax used for your request.
        /// <param name="startRecord"></param>Specifies the index of the first record to be returned. For example, if you send an integer value of 100 in your request, the response will have returned the records starting with record 100.
        /// <param name="maxLimit"></param>Specifies the maximum number of records to be returned. For example, if you send an integer value of 10, the response will contain up to 10 records.
        /// <returns></returns>
        public static async Task<WOI.WorkOrderWorkInfo[]> GetWorkOrderWorkInfoNoDataAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Awaited so the returned task reflects the finished service call.
            return await BaseWS.GetResponse<string, string, string, Task<WOI.WorkOrderWorkInfo[]>>(GetWorkOrderWorkInfoNoDataAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        #endregion

        #region CreateWorkInfo

        /// <summary>
        /// Blocking worker that adds a work note. It returns the new note's Work_Log_ID.
        /// </summary>
        private static string CreateWorkOrderWorkInfo(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, WOI.InputMapping7WorkInfoProxy WorkInfoProxy)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The service takes the note nested inside an outer request object, so both objects
            // have to be created.
            var CreateWorkInfo1_94ca26d1 = new WOI.InputMapping71();
            var WorkInfo = new WOI.InputMapping7WorkInfo();
            // The proxy fills in the inner note before it is attached to the outer request. Fields
            // it leaves unset are sent with their default values.
            WorkInfoProxy.Invoke(WorkInfo);
            // Without this assignment the outer request would go out with no note in it.
            CreateWorkInfo1_94ca26d1.WorkInfo = WorkInfo;

            var webResponse =
                server.Call<WOI.WOI_WorkInfo_PortTypeClient, WOI.WOI_WorkInfo_PortType, WOI.OutputMapping71>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkInfo_PortTypeClient, WOI.OutputMapping71>
                        (delegate (WOI.WOI_WorkInfo_PortTypeClient RenvadexService)
                            {
                                return RenvadexService.CreateWorkInfo(_authenticationInfo, CreateWorkInfo1_94ca26d1);
                            }
                    )
                );

                // A null reply yields a null log ID.
                var response = webResponse?.Work_Log_ID;
                return response;
        }

        /// <summary>
        /// Stored-credential form of adding a work note.
        /// </summary>
        public static string CreateWorkOrderWorkInfo(this RENVADEXServer server, GetCredentialProxy credentialProxy, WOI.InputMapping7WorkInfoProxy WorkInfoProxy)
        {
            return BaseWS.GetResponse(CreateWorkOrderWorkInfo, server, credentialProxy, WorkInfoProxy, true);
        }

        /// <summary>
        /// Callback form. The new log ID arrives through responseCallback.
        /// </summary>
        public static void CreateWorkOrderWorkInfoAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, WOI.InputMapping7WorkInfoProxy WorkInfoProxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, CreateWorkOrderWorkInfo, dispatcher, responseCallback, errorCallback, WorkInfoProxy, true);
        }

        /// <summary>
        /// Create Work Order Work Info Async
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credential"></param>
        /// <param name="authentication"></param>
        /// <param name="WorkInfoProxy"></param>
        /// <returns></returns>
        public static async Task<string> CreateWorkOrderWorkInfoAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, WOI.InputMapping7WorkInfoAsyncProxy WorkInfoProxy)
        {
            // Awaitable form of adding a work note. It builds the same authentication object as
            // the blocking worker.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Same nesting as the blocking form. The async proxy fills the same
            // InputMapping7WorkInfo type.
            var CreateWorkInfo1_94ca26d1 = new WOI.InputMapping71();
            var WorkInfo = new WOI.InputMapping7WorkInfo();
            WorkInfoProxy.Invoke(WorkInfo);
            CreateWorkInfo1_94ca26d1.WorkInfo = WorkInfo;

            var webResponses =
                await server.Call<WOI.WOI_WorkInfo_PortTypeClient, WOI.WOI_WorkInfo_PortType, Task<WOI.CreateWorkInfoResponse>>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkInfo_PortTypeClient, Task<WOI.CreateWorkInfoResponse>>
                        (delegate (WOI.WOI_WorkInfo_PortTypeClient RenvadexService)
                        {
                            // Returns the client's task, which the outer line awaits.
                            return RenvadexService.CreateWorkInfoAsync(_authenticationInfo, CreateWorkInfo1_94ca26d1);
                        }
                    )
                );
            // The second semicolon is an empty statement. A null reply gives a null log ID.
            var response = webResponses?.CreateWorkInfoResponse1?.Work_Log_ID; ;

            // The log ID is already known, so Task.FromResult completes at once.
            return await System.Threading.Tasks.Task.FromResult(response);
        }

        /// <summary>
        /// Awaited so the caller's task finishes only after the note has been created.
        /// </summary>
        public static async Task<string> CreateWorkOrderWorkInfoAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, WOI.InputMapping7WorkInfoAsyncProxy WorkInfoProxy)
        {
            return await BaseWS.GetResponse(CreateWorkOrderWorkInfoAsync, server, credentialProxy, WorkInfoProxy, true);
        }
        #endregion

        #region GetWorkInfoNoData_v2
        /// <summary>
        /// Unlike the other listings, the v2 call returns the array directly, with no
        /// output-mapping wrapper. That is why the result type argument is WorkOrderWorkInfo[].
        /// </summary>
        private static WOI.WorkOrderWorkInfo[] GetWorkOrderWorkInfoNoData_v2(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Nothing is read from a wrapper here, so there is no null-conditional access.
            // Whatever server.Call returns, including null, goes straight back to the caller.
            var webResponse =
                server.Call<WOI.WOI_WorkInfo_PortTypeClient, WOI.WOI_WorkInfo_PortType, WOI.WorkOrderWorkInfo[]>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkInfo_PortTypeClient, WOI.WorkOrderWorkInfo[]>
                        (delegate (WOI.WOI_WorkInfo_PortTypeClient RenvadexService)
                            {
                                return RenvadexService.GetWorkInfoNoData_v2(_authenticationInfo, new WOI.InputMapping81
                                {
                                    Qualification = Qualification,
                                    startRecord = startRecord,
                                    maxLimit = maxLimit
                                });
                            }
                    )
                );

            return webResponse;
        }

        /// <summary>
        /// Stored-credential form of the v2 listing. There is no post-processing.
        /// </summary>
        public static WOI.WorkOrderWorkInfo[] GetWorkOrderWorkInfoNoData_v2(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, WOI.WorkOrderWorkInfo[]>(GetWorkOrderWorkInfoNoData_v2, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Callback form of the v2 listing.
        /// </summary>
        public static void GetWorkOrderWorkInfoNoData_v2Async(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<WOI.WorkOrderWorkInfo[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetWorkOrderWorkInfoNoData_v2, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Get Async
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credential"></param>
        /// <param name="authentication"></param>
        /// <param name="Qualification"></param>rsyntax used for your request.
        /// <param name="startRecord"></param>Specifies the index of the first record to be returned. For example, if you send an integer value of 100 in your request, the response will have returned the records starting with record 100.
        /// <param name="maxLimit"></param>Specifies the maximum number of records to be returned. For example, if you send an integer value of 10, the response will contain up to 10 records.
        /// 
        public static async Task<WOI.WorkOrderWorkInfo[]> GetWorkOrderWorkInfoNoData_v2Async(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // Awaitable v2 listing. It differs from the blocking v2 form in the shape of the reply
            // it unwraps.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The async client returns a response wrapper rather than the bare array, so the
            // result type is a task of GetWorkInfoNoData_v2Response.
            var webResponses =
                await server.Call<WOI.WOI_WorkInfo_PortTypeClient, WOI.WOI_WorkInfo_PortType, Task<WOI.GetWorkInfoNoData_v2Response>>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkInfo_PortTypeClient, Task<WOI.GetWorkInfoNoData_v2Response>>
                        (async delegate (WOI.WOI_WorkInfo_PortTypeClient RenvadexService)
                        {
                            return await RenvadexService.GetWorkInfoNoData_v2Async(_authenticationInfo, new WOI.InputMapping81
                            {
                                Qualification = Qualification,
                                startRecord = startRecord,
                                maxLimit = maxLimit
                            });
                        }
                    )
                );

            // The array sits in the wrapper's GetWorkInfoNoData_v2Response1 property. A null
            // wrapper gives a null array.
            var response = webResponses?.GetWorkInfoNoData_v2Response1;
            return response;
        }

        /// <summary>
        /// Get Async
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <param name="Qualification"></param>rsyntax used for your request.
        /// <param name="startRecord"></param>Specifies the index of the first record to be returned. For example, if you send an integer value of 100 in your request, the response will have returned the records starting with record 100.
        /// <param name="maxLimit"></param>Specifies the maximum number of records to be returned. For example, if you send an integer value of 10, the response will contain up to 10 records.
        /// <returns></returns>
        public static async Task<WOI.WorkOrderWorkInfo[]> GetWorkOrderWorkInfoNoData_v2Async(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Awaited so the returned task reflects the finished v2 query.
            return await BaseWS.GetResponse<string, string, string, Task<WOI.WorkOrderWorkInfo[]>>(GetWorkOrderWorkInfoNoData_v2Async, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion

        #region SetWorkInfo

        /// <summary>
        /// Blocking worker that updates an existing work note. It returns the InstanceId from the
        /// reply.
        /// </summary>
        private static string SetWorkOrderWorkInfo(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, WOI.InputMapping9UpdateWorkInfoProxy UpdateWorkInfoProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // As with creating a note, the update goes inside an outer request object.
            var SetWorkInfo1_501e4853 = new WOI.InputMapping9();
            var UpdateWorkInfo = new WOI.InputMapping9UpdateWorkInfo();
            // The proxy decides which note is changed and what changes. Unset fields go out with
            // their default values.
            UpdateWorkInfoProxy.Invoke(UpdateWorkInfo);
            // Without this assignment the outer request would carry no update.
            SetWorkInfo1_501e4853.UpdateWorkInfo = UpdateWorkInfo;

            var webResponse =
                server.Call<WOI.WOI_WorkInfo_PortTypeClient, WOI.WOI_WorkInfo_PortType, WOI.OutputMapping9>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkInfo_PortTypeClient, WOI.OutputMapping9>
                        (delegate (WOI.WOI_WorkInfo_PortTypeClient RenvadexService)
                            {
                                return RenvadexService.SetWorkInfo(_authenticationInfo, SetWorkInfo1_501e4853);
                            }
                    )
                );

                // A null reply yields a null InstanceId.
                var response = webResponse?.InstanceId;

                return response;
        }

        /// <summary>
        /// SetWorkInfo via Work Info Instance Id
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <param name="UpdateWorkInfoProxy"></param>
        /// <returns></returns>
        public static string SetWorkOrderWorkInfo(this RENVADEXServer server, GetCredentialProxy credentialProxy, WOI.InputMapping9UpdateWorkInfoProxy UpdateWorkInfoProxy)
        {
            // Stored-credential form of the update.
            return BaseWS.GetResponse(SetWorkOrderWorkInfo, server, credentialProxy, UpdateWorkInfoProxy, true);
        }

        /// <summary>
        /// Callback form. The InstanceId arrives through responseCallback.
        /// </summary>
        public static void SetWorkOrderWorkInfoAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, WOI.InputMapping9UpdateWorkInfoProxy UpdateWorkInfoProxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, SetWorkOrderWorkInfo, dispatcher, responseCallback, errorCallback, UpdateWorkInfoProxy, true);
        }

        /// <summary>
        /// Asynchronously update Entry in WorkInfo table
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credential"></param>
        /// <param name="authentication"></param>
        /// <param name="UpdateWorkInfoProxy"></param>
        /// <returns></returns>
        public static async Task<string> SetWorkOrderWorkInfoAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, WOI.InputMapping9UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
        {
            // Awaitable form of the update. This class has no stored-credential awaitable overload
            // for it.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Same nesting as the blocking update. The async proxy fills the same
            // InputMapping9UpdateWorkInfo type.
            var SetWorkInfo1_501e4853 = new WOI.InputMapping9();
            var UpdateWorkInfo = new WOI.InputMapping9UpdateWorkInfo();
            UpdateWorkInfoProxy.Invoke(UpdateWorkInfo);
            SetWorkInfo1_501e4853.UpdateWorkInfo = UpdateWorkInfo;

            var webResponses =
                await server.Call<WOI.WOI_WorkInfo_PortTypeClient, WOI.WOI_WorkInfo_PortType, Task<WOI.SetWorkInfoResponse>>(credential, authentication,
                    new CallWebServiceDelegate<WOI.WOI_WorkInfo_PortTypeClient, Task<WOI.SetWorkInfoResponse>>
                        (delegate (WOI.WOI_WorkInfo_PortTypeClient RenvadexService)
                        {
                            // Returns the client's task, which the outer line awaits.
                            return RenvadexService.SetWorkInfoAsync(_authenticationInfo, SetWorkInfo1_501e4853);
                        }
                    )
                );
            // A null reply gives a null InstanceId.
            var response = webResponses?.SetWorkInfoResponse1?.InstanceId;

            // The value is already known, so Task.FromResult completes at once.
            return await System.Threading.Tasks.Task.FromResult(response);
        }
        #endregion

        #endregion
    }
}
