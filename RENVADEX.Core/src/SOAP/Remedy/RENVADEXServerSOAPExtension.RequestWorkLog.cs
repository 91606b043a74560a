/*
 * Adds SOAP operations to the server type for request work infos and for requests. It also adds
 * post-processing steps that attach work-info attachment data to work orders and changes after
 * they are fetched. Most public operations come in up to four shapes: a synchronous wrapper and a
 * callback wrapper that both go through BaseWS with a credential proxy, an async overload that
 * takes a resolved credential, and an async wrapper over that one. The credential-taking methods
 * build an AuthenticationInfo from the credential and run the service call through server.Call
 * with the matching client and port types. The post-processing steps keep only the work infos
 * whose attachment came from the SRM:WorkInfo form and pass them to the inject helpers. The
 * work-order steps first fetch those work infos with a qualification built by the shared
 * QualBuilder.
 */
using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Core.SOAP.Remedy.SRM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        /// <summary>
        /// Shared by the work-order post-processing methods to build qualification strings; it is
        /// one static instance, so every call uses the same builder object.
        /// </summary>
        private static ARQualBuilder QualBuilder = new ARQualBuilder();

        #region WorkOrder
        /// <summary>
        /// Fills workOrder.WorkInfos from the server, then passes the entries that carry
        /// SRM:WorkInfo attachments to InjectWorkInfoName. A null workOrder does nothing.
        /// </summary>
        private static void GetWorkOrderPostProcessing(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, WOI.WorkOrder workOrder)
        {
            if (workOrder != null)
            {
                // A NoDatabaseEntryException means no work info matched. It is swallowed, and
                // WorkInfos keeps whatever value it had before the call.
                try
                {
                    // Integration pack v1_3_0_7 and later use the _v2 query; older versions use
                    // the original one. Both match on the work order's ID and ask for records
                    // starting at "0" with a limit of "1000".
                    if (server.GetIntegrationPackVersion() >= IntegrationPackVersions.v1_3_0_7)
                    {
                        workOrder.WorkInfos = GetWorkOrderWorkInfoNoData_v2(server, credential, authentication, QualBuilder.QualEquals("WorkOrder_EntryID", workOrder.ID), "0", "1000");
                    }
                    else
                    {
                        workOrder.WorkInfos = GetWorkOrderWorkInfoNoData(server, credential, authentication, QualBuilder.QualEquals("WorkOrder_EntryID", workOrder.ID), "0", "1000");
                    }
                }
                catch (NoDatabaseEntryException)
                {
                    // Dont care if empty
                }

                // Needed because WorkInfos can still be null when the fetch threw or returned
                // nothing.
                if (workOrder.WorkInfos != null)
                {
                    // Keeps entries with a non-blank AttachmentSourceGUID whose
                    // AttachmentSourceFormName is exactly "SRM:WorkInfo". This string.Equals is
                    // ordinal and case-sensitive, so "srm:workinfo" is dropped. The query is lazy
                    // and only runs when InjectWorkInfoName enumerates it.
                    IEnumerable<WOI.WorkOrderWorkInfo> WorkInfoWithAttachment = workOrder.WorkInfos.Where(w => !string.IsNullOrWhiteSpace(w.AttachmentSourceGUID) && string.Equals(w.AttachmentSourceFormName, "SRM:WorkInfo"));
                    InjectWorkInfoName(server, credential, authentication, WorkInfoWithAttachment);
                }
            }
        }

        /// <summary>
        /// Fetches the work infos of many work orders in one query and hands each order its own
        /// share. Null or empty input does nothing.
        /// </summary>
        private static void GetWorkOrderListPostProcessing(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, WOI.WorkOrder[] workOrders)
        {
            if (workOrders != null && workOrders.Any())
            {
                // ORs one equality clause per work order. For example, orders with IDs A, B and C
                // give one qualification matching WorkOrder_EntryID A, B or C.
                string workOrderIDIn = QualBuilder.OR(workOrders.Select(wo => QualBuilder.QualEquals("WorkOrder_EntryID", wo.ID)).ToArray());

                WOI.WorkOrderWorkInfo[] workInfos = null;
                // Uses the same version split as the single-order path, but the limit of "5000"
                // covers all orders together rather than each order. A NoDatabaseEntryException
                // leaves workInfos null, so the block below is skipped and the orders keep their
                // current WorkInfos.
                try
                {
                    if (server.GetIntegrationPackVersion() >= IntegrationPackVersions.v1_3_0_7)
                    {
                        workInfos = GetWorkOrderWorkInfoNoData_v2(server, credential, authentication, workOrderIDIn, "0", "5000");
                    }
                    else
                    {
                        workInfos = GetWorkOrderWorkInfoNoData(server, credential, authentication, workOrderIDIn, "0", "5000");
                    }
                    
                }
                catch (NoDatabaseEntryException)
                {
                    // Dont care if empty
                }

                if (workInfos != null)
                {
                    // The same attachment filter as above, applied once to the combined result for
                    // all orders.
                    IEnumerable<WOI.WorkOrderWorkInfo> WorkInfoWithAttachment = workInfos.Where(w => !string.IsNullOrWhiteSpace(w.AttachmentSourceGUID) && string.Equals(w.AttachmentSourceFormName, "SRM:WorkInfo"));
                    InjectWorkInfoName(server, credential, authentication, WorkInfoWithAttachment);

                    // Pairs each work order with the work infos whose WorkOrder_EntryID equals its
                    // ID and assigns them as an array. An order with no match gets an empty array.
                    // The result selector only runs when the lazy GroupJoin is enumerated, so the
                    // trailing ToArray is what performs the assignments; without it nothing would
                    // be written. Repeated work orders with the same ID each get their own array
                    // of the same matches.
                    workOrders.GroupJoin(
                        workInfos,
                        wo => wo.ID,
                        wi => wi.WorkOrder_EntryID,
                        (wo, result) => wo.WorkInfos = result.ToArray()
                        ).ToArray();
                }
            }
        }

        /// <summary>
        /// For a work-info list fetched on its own. It uses the same SRM:WorkInfo filter but calls
        /// InjectWorkInfoNameAndData instead of InjectWorkInfoName. Null input does nothing.
        /// </summary>
        private static void GetWorkOrderWorkInfoPostProcessing(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, WOI.WorkOrderWorkInfo[] WorkInfos)
        {
            if (WorkInfos != null)
            {
                IEnumerable<WOI.WorkOrderWorkInfo> WorkInfoWithAttachment = WorkInfos.Where(w => !string.IsNullOrWhiteSpace(w.AttachmentSourceGUID) && string.Equals(w.AttachmentSourceFormName, "SRM:WorkInfo"));
                InjectWorkInfoNameAndData(server, credential, authentication, WorkInfoWithAttachment);
            }
        }
        #endregion

        #region Change
        /// <summary>
        /// Change work infos are already on the change, so no extra fetch is made here. Only the
        /// attachment filter and InjectWorkInfoName run, and a null change or null WorkInfos skips
        /// both.
        /// </summary>
        private static void GetChangePostProcessing(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, CHG.Change change)
        {
            if (change != null && change.WorkInfos != null)
            {
                IEnumerable<CHG.ChangeWorkInfo> WorkInfoWithAttachment = change.WorkInfos.Where(w => !string.IsNullOrWhiteSpace(w.AttachmentSourceGUID) && string.Equals(w.AttachmentSourceFormName, "SRM:WorkInfo"));
                InjectWorkInfoName(server, credential, authentication, WorkInfoWithAttachment);
            }
        }

        private static void GetChangeListPostProcessing(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, CHG.Change[] changes)
        {
            if (changes != null)
            {
                // Skips changes whose WorkInfos is null and flattens the matching work infos of
                // all the others into one sequence. The inject helper then gets a single batch for
                // the whole list.
                IEnumerable<CHG.ChangeWorkInfo> WorkInfoWithAttachment = changes.Where(i => i.WorkInfos != null).SelectMany(i => i.WorkInfos.Where(w => !string.IsNullOrWhiteSpace(w.AttachmentSourceGUID) && string.Equals(w.AttachmentSourceFormName, "SRM:WorkInfo")));
                InjectWorkInfoName(server, credential, authentication, WorkInfoWithAttachment);
            }
        }

        /// <summary>
        /// Works like the work-order work-info step, but for change work infos: filter on
        /// SRM:WorkInfo, then InjectWorkInfoNameAndData.
        /// </summary>
        private static void GetChangeWorkInfoListPostProcessing(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, CHG.ChangeWorkInfo[] WorkInfos)
        {
            if (WorkInfos != null)
            {
                IEnumerable<CHG.ChangeWorkInfo> WorkInfoWithAttachment = WorkInfos.Where(w => !string.IsNullOrWhiteSpace(w.AttachmentSourceGUID) && string.Equals(w.AttachmentSourceFormName, "SRM:WorkInfo"));
                InjectWorkInfoNameAndData(server, credential, authentication, WorkInfoWithAttachment);
            }
        }
        #endregion

        #region Problem

        private static void GetProblemPostProcessing(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, PBM.Problem problem)
        {
        }

        private static void GetProblemListPostProcessing(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, PBM.Problem[] problems)
        {
        }

        #endregion

        #region Request

        #region WorkLog

        /// <summary>
        /// Core of the synchronous create. It builds the request, lets the caller fill in the work
        /// info, sends it through the SRM_WorkInfo port and returns the new WorkInfoID, or null
        /// when the response is null.
        /// </summary>
        private static string CreateRequestWorkLog(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, InputMapping8WorkInfoProxy WorkInfoProxy)
        {
            // Built from the resolved credential and authentication string; it is sent as the
            // authentication argument of the service call.
            AuthenticationInfo authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            InputMapping8 Create1 = new InputMapping8();
            InputMapping8WorkInfo Create1WorkInfo = new InputMapping8WorkInfo();
            // The caller's delegate fills in the work-info fields here. It has to run before the
            // object is attached to Create1 and sent.
            WorkInfoProxy(Create1WorkInfo);
            Create1.WorkInfo = Create1WorkInfo;

            // server.Call gets the generated client and port types plus a lambda that calls Create
            // on the port; OutputMapping8 is the raw response type.
            OutputMapping8 Create1Response = server.Call<SRM_WorkInfo_PortTypeClient, SRM_WorkInfo_PortType, OutputMapping8>(credential, authentication, (RenvadexService) =>
            {
                return RenvadexService.Create(
                    authenticationInfo,
                    Create1);
            });
            return Create1Response?.WorkInfoID;
        }

        /// <summary>
        /// Create a workinfo for a ticket
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <returns>The ID of the new worklog</returns>
        public static string CreateRequestWorkLog(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping8WorkInfoProxy WorkInfoProxy)
        {
            // Passes the private overload to BaseWS.GetResponse, together with credentialProxy and
            // the fill delegate.
            return BaseWS.GetResponse<InputMapping8WorkInfoProxy, string>(CreateRequestWorkLog, server, credentialProxy, WorkInfoProxy, true);
        }

        /// <summary>
        /// Create a workinfo for a ticket
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        public static void CreateRequestWorkLogAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping8WorkInfoProxy WorkInfoProxy)
        {
            // Callback form: BaseWS.GetAsync gets the sender, dispatcher and both callbacks along
            // with the same private overload, and this method returns nothing itself.
            BaseWS.GetAsync<InputMapping8WorkInfoProxy, string>(sender, server, credentialProxy, CreateRequestWorkLog, dispatcher, responseCallback, errorCallback, WorkInfoProxy, true);
        }

        /// <summary>
        /// Create a workinfo for a ticket
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credential"></param>
        /// <param name="authentication"></param>
        public static async Task<string> CreateRequestWorkLogAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, InputMapping8WorkInfoAsyncProxy WorkInfoProxy)
        {
            // Async version of the private create. The request is built the same way, and the
            // delegate still fills in the work info before the call.
            AuthenticationInfo authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            InputMapping8 Create1 = new InputMapping8();
            InputMapping8WorkInfo Create1WorkInfo = new InputMapping8WorkInfo();
            WorkInfoProxy(Create1WorkInfo);
            Create1.WorkInfo = Create1WorkInfo;

            // The generic result type is Task<string>, so server.Call returns the task made by the
            // async lambda, and it is awaited here.
            return await server.Call<SRM_WorkInfo_PortTypeClient, SRM_WorkInfo_PortType, Task<string>>(credential, authentication, async (RenvadexService) =>
            {
                // CreateAsync wraps its payload in CreateResponse1, so this chain gives null if
                // either the response or that wrapper is missing.
                return (await RenvadexService.CreateAsync(
                    authenticationInfo,
                    Create1))?.CreateResponse1?.WorkInfoID;
            });
        }

        public static async Task<string> CreateRequestWorkLogAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping8WorkInfoAsyncProxy WorkInfoProxy)
        {
            // Sends the resolved-credential async overload through BaseWS.GetResponse and awaits
            // the Task<string> it returns.
            return await BaseWS.GetResponse<InputMapping8WorkInfoAsyncProxy, Task<string>>(CreateRequestWorkLogAsync, server, credentialProxy, WorkInfoProxy, true);
        }

        /// <summary>
        /// Queries the SRM_WorkInfoInterface port with a qualification and paging values. They are
        /// passed on unchanged as strings, for example startRecord "0" and maxLimit "1000".
        /// </summary>
        private static RequestWorkInfo[] GetRequestWorkLogList(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            return server.Call<SRM_WorkInfoInterface_PortTypeClient, SRM_WorkInfoInterface_PortType, RequestWorkInfo[]>(credential, authentication, (RenvadexService) =>
            {
                return RenvadexService.GetList(
                    authenticationInfo,
                    new InputMapping5() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            });
        }

        /// <summary>
        /// Get the workinfos of requests matching a qualification
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <returns>The matching worklogs</returns>
        public static RequestWorkInfo[] GetRequestWorkLogList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Forwards the three strings in order: qualification, start record, limit.
            return BaseWS.GetResponse<string, string, string, RequestWorkInfo[]>(GetRequestWorkLogList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Get the workinfos of requests matching a qualification
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        public static void GetRequestWorkLogListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<RequestWorkInfo[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback form of the list query. The result goes to responseCallback and failures go
            // to errorCallback, through the given dispatcher.
            BaseWS.GetAsync<string, string, string, RequestWorkInfo[]>(sender, server, credentialProxy, GetRequestWorkLogList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Get the workinfos of requests matching a qualification
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credential"></param>
        /// <param name="authentication"></param>
        public static async Task<RequestWorkInfo[]> GetRequestWorkLogListAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            // GetListAsync returns a GetListResponse wrapper. Its GetListResponse1 array is the
            // result, or null when the wrapper is null.
            return (await server.Call<SRM_WorkInfoInterface_PortTypeClient, SRM_WorkInfoInterface_PortType, Task<GetListResponse>>(credential, authentication, async (RenvadexService) =>
            {
                return await RenvadexService.GetListAsync(
                    authenticationInfo,
                    new InputMapping5() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            }))?.GetListResponse1;
        }

        public static async Task<RequestWorkInfo[]> GetRequestWorkLogListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Sends the resolved-credential async list overload through BaseWS.GetResponse and
            // awaits its task.
            return await BaseWS.GetResponse<string, string, string, Task<RequestWorkInfo[]>>(GetRequestWorkLogListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Has the same query shape as the list call, but calls GetAttachmentNames with
        /// InputMapping6 and returns OutputMapping6Workinfo entries.
        /// </summary>
        private static OutputMapping6Workinfo[] GetRequestWorkLogAttachmentNames(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            return server.Call<SRM_WorkInfoInterface_PortTypeClient, SRM_WorkInfoInterface_PortType, OutputMapping6Workinfo[]>(credential, authentication, (RenvadexService) =>
            {
                return RenvadexService.GetAttachmentNames(
                    authenticationInfo,
                    new InputMapping6() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            });
        }

        /// <summary>
        /// Get the attachment names of request workinfos matching a qualification
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        /// <returns>The matching workinfos with their attachment names</returns>
        public static OutputMapping6Workinfo[] GetRequestWorkLogAttachmentNames(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Forwards qualification, start record and limit to BaseWS.GetResponse with the
            // private attachment-names overload.
            return BaseWS.GetResponse<string, string, string, OutputMapping6Workinfo[]>(GetRequestWorkLogAttachmentNames, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Get the attachment names of request workinfos matching a qualification
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credentialProxy"></param>
        public static void GetRequestWorkLogAttachmentNamesAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<OutputMapping6Workinfo[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback form of the attachment-names query, following the same BaseWS.GetAsync
            // pattern as the list query.
            BaseWS.GetAsync<string, string, string, OutputMapping6Workinfo[]>(sender, server, credentialProxy, GetRequestWorkLogAttachmentNames, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Get the attachment names of request workinfos matching a qualification
        /// </summary>
        /// <param name="server"></param>
        /// <param name="credential"></param>
        /// <param name="authentication"></param>
        public static async Task<OutputMapping6Workinfo[]> GetRequestWorkLogAttachmentNamesAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            // The entries are in the wrapper's GetAttachmentNamesResponse1; a null wrapper gives
            // null.
            return (await server.Call<SRM_WorkInfoInterface_PortTypeClient, SRM_WorkInfoInterface_PortType, Task<GetAttachmentNamesResponse>>(credential, authentication, async (RenvadexService) =>
            {
                return await RenvadexService.GetAttachmentNamesAsync(
                    authenticationInfo,
                    new InputMapping6() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            }))?.GetAttachmentNamesResponse1;
        }

        public static async Task<OutputMapping6Workinfo[]> GetRequestWorkLogAttachmentNamesAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Sends the resolved-credential async attachment-names overload through
            // BaseWS.GetResponse and awaits it.
            return await BaseWS.GetResponse<string, string, string, Task<OutputMapping6Workinfo[]>>(GetRequestWorkLogAttachmentNamesAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion

        #region SRM - SR

        /// <summary>
        /// Looks up one request by Request_ID on the SRM_RequestInterface port. It returns the
        /// Request inside OutputMapping2, or null when the response is null.
        /// </summary>
        private static Request GetRequest(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Request_ID)
        {
            AuthenticationInfo authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            return server.Call<SRM_RequestInterface_PortTypeClient, SRM_RequestInterface_PortType, OutputMapping2>(credential, authentication, (RenvadexService) =>
            {
                return RenvadexService.Get(
                    authenticationInfo,
                    new InputMapping2()
                    {
                        Request_ID = Request_ID
                    });
            })?.Request;
        }

        public static Request GetRequest(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Request_ID)
        {
            // Forwards Request_ID to BaseWS.GetResponse with the private lookup.
            return BaseWS.GetResponse<string, Request>(GetRequest, server, credentialProxy, Request_ID, true);
        }

        public static void GetRequestAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<Request> responseCallback, ErrorCallback errorCallback, string Request_ID)
        {
            // Callback form of the lookup; the Request goes to responseCallback.
            BaseWS.GetAsync<string, Request>(sender, server, credentialProxy, GetRequest, dispatcher, responseCallback, errorCallback, Request_ID, true);
        }

        public static async Task<Request> GetRequestAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Request_ID)
        {
            // Unlike the other async overloads, this one creates the AuthenticationInfo inside the
            // lambda. The result is unwrapped through GetResponse1, and null at either level gives
            // null.
            return (await server.Call<SRM_RequestInterface_PortTypeClient, SRM_RequestInterface_PortType, Task<GetResponse>>(credential, authentication, async (RenvadexService) =>
            {
                return await RenvadexService.GetAsync(
                    new AuthenticationInfo()
                    {
                        userName = credential.UserName,
                        password = credential.Password,
                        authentication = authentication
                    },
                    new InputMapping2()
                    {
                        Request_ID = Request_ID
                    });
            }))?.GetResponse1?.Request;
        }

        public static async Task<Request> GetRequestAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Request_ID)
        {
            // Sends the resolved-credential async lookup through BaseWS.GetResponse and awaits it.
            return await BaseWS.GetResponse<string, Task<Request>>(GetRequestAsync, server, credentialProxy, Request_ID, true);
        }

        /// <summary>
        /// Updates a request: the delegate fills in InputMapping3 before the Set call. It returns
        /// the Request_ID from the response, or null when the response is null.
        /// </summary>
        private static string SetRequest(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, InputMapping3Proxy Set1Proxy)
        {
            AuthenticationInfo authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            InputMapping3 set1 = new InputMapping3();
            Set1Proxy(set1);
            return server.Call<SRM_RequestInterface_PortTypeClient, SRM_RequestInterface_PortType, OutputMapping3>(credential, authentication, (RenvadexService) =>
            {
                return RenvadexService.Set(
                    authenticationInfo,
                    set1);
            })?.Request_ID;
        }

        public static string SetRequest(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping3Proxy Set1Proxy)
        {
            // Forwards the fill delegate to BaseWS.GetResponse with the private SetRequest.
            return BaseWS.GetResponse<InputMapping3Proxy, string>(SetRequest, server, credentialProxy, Set1Proxy, true);
        }
        #endregion
        #endregion
    }
}
