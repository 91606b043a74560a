/*
 * Wraps SOAP calls to the DataString, SearchFields and SortItem web service ports as extension
 * methods on RENVADEXServer. It also adds helpers that look up a single overview item and fill
 * attachment details on work infos. Most operations come in layers. A private method takes a
 * NetworkCredential and an authentication string, builds an AuthenticationInfo and runs the port
 * call through server.Call. A public overload hands that method to BaseWS.GetResponse with a
 * GetCredentialProxy, a void overload routes it through BaseWS.GetAsync with callbacks, and
 * Task-based variants await the port's async operation and unwrap its response wrapper. The work
 * info helpers pick work infos whose attachment came from the SRM:WorkInfo form, query request
 * work logs for all of them in one call, and copy attachment names, and in one variant attachment
 * data, onto the matching items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Threading;
using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Core.SOAP.Remedy.DATA;
using RENVADEX.Core.SOAP.Remedy.HPD;
using RENVADEX.Core.SOAP.Remedy.MSO;
using RENVADEX.Core.SOAP.Remedy.SRM;
using RENVADEX.Shared.Utilities.Extensions;
using RENVADEX.Shared.Utilities.Logging;
using RENVADEX.Shared.Utilities.Validation;

namespace RENVADEX.Core.SOAP.Remedy
{
    /// <summary>
    /// Contains SOAP DataString extensions to RENVADEXServer.
    /// </summary>
    public static partial class RENVADEXServerSOAPExtension
    {
        /// <summary>
        /// Get from DataString form (Task based).
        /// </summary>
        public static async Task<OutputMapping21> GetDataStringAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Request_ID)
        {
            // Passes the credential-taking GetDataStringAsync overload of the same name, as a
            // method group, to BaseWS.GetResponse together with credentialProxy and Request_ID.
            // The explicit generic arguments select the form with one string argument returning
            // Task<OutputMapping21>, and that task is awaited here.
            return await BaseWS.GetResponse<string, Task<OutputMapping21>>(GetDataStringAsync, server, credentialProxy, Request_ID, true);
        }

        /// <summary>
        /// Builds the authentication header from the resolved credential, lets the caller's proxy
        /// fill a fresh InputMapping32, and sends it with the DataString port's Set operation. It
        /// returns the Request_ID of the response.
        /// </summary>
        private static string SetDataString(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping32Proxy Set1_ee67751dProxy)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            var Set1_ee67751d = new InputMapping32();
            // The proxy must run before server.Call, because the delegate below captures
            // Set1_ee67751d and sends it as it then stands. Any field the proxy leaves unset goes
            // out with InputMapping32's default value.
            Set1_ee67751dProxy(Set1_ee67751d);

            var response = server.Call<DataString_PortTypeClient, DataString_PortType, OutputMapping32>(credential, authentication, delegate (DataString_PortTypeClient RenvadexService)
            {
                return RenvadexService.Set(_authenticationInfo, Set1_ee67751d);
            });

            // The null-conditional access turns a null response from server.Call into a null id
            // instead of a NullReferenceException.
            return response?.Request_ID;
        }

        /// <summary>
        /// Set into DataString form.
        /// </summary>
        public static string SetDataString(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping32Proxy Set1_ee67751dProxy)
        {
            // BaseWS.GetResponse resolves the credential through credentialProxy and forwards it,
            // with Set1_ee67751dProxy, to the private overload above.
            return BaseWS.GetResponse(SetDataString, server, credentialProxy, Set1_ee67751dProxy, true);
        }
        /// <summary>
        /// Set into DataString form (Async).
        /// </summary>
        public static void SetDataStringAsync(this RENVADEXServer server, object sender,
                                              GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback,
                                              InputMapping32Proxy Set1_ee67751dProxy)
        {
            // Returns void, so the caller can receive a result or failure only through
            // responseCallback or errorCallback. BaseWS.GetAsync gets these together with the
            // dispatcher and the private SetDataString.
            BaseWS.GetAsync(sender, server, credentialProxy, SetDataString, dispatcher, responseCallback, errorCallback, Set1_ee67751dProxy, true);
        }

        /// <summary>
        /// Set into DataString form (Task based).
        /// </summary>
        public static async Task<string> SetDataStringAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping32AsyncProxy Set_535ff5b0Proxy)
        {
            // Follows the same steps as the synchronous Set. Here the request-filling proxy is
            // awaited, so it can finish asynchronous work before the request is sent.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            var Set_535ff5b0 = new InputMapping32();
            await Set_535ff5b0Proxy(Set_535ff5b0);

            // server.Call is generic over the delegate's return type, so here it hands back a
            // Task<OutputMapping32> that is then awaited. SetAsync's wrapper is unwrapped to its
            // SetResponse inside the delegate, and a null wrapper gives a null result.
            var response = await server.Call<DataString_PortTypeClient, DataString_PortType, Task<OutputMapping32>>(credential, authentication, async delegate (DataString_PortTypeClient RenvadexService)
            {
                var response2 = await RenvadexService.SetAsync(_authenticationInfo, Set_535ff5b0);
                return response2?.SetResponse;
            });

            // A null OutputMapping32 gives a null id, as in the synchronous path.
            return response?.Request_ID;
        }

        /// <summary>
        /// Set into DataString form (Task based).
        /// </summary>
        public static async Task<string> SetDataStringAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping32AsyncProxy Set_535ff5b0Proxy)
        {
            // BaseWS.GetResponse receives the NetworkCredential overload of SetDataStringAsync,
            // and the task it returns is awaited here.
            return await BaseWS.GetResponse(SetDataStringAsync, server, credentialProxy, Set_535ff5b0Proxy, true);
        }

        /// <summary>
        /// Queries the DataString port's GetList with a qualification and paging values.
        /// startRecord and maxLimit are strings that this method passes through without parsing or
        /// checking them.
        /// </summary>
        private static OutputMapping5String[] GetDataStringList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            var response = server.Call<DataString_PortTypeClient, DataString_PortType, OutputMapping5String[]>(credential, authentication, delegate (DataString_PortTypeClient RenvadexService)
            {
                // The request object is built inside the delegate, so a new InputMapping510 is
                // made each time server.Call invokes it.
                return RenvadexService.GetList(_authenticationInfo, new InputMapping510()
                {
                    Qualification = Qualification
                    ,
                    startRecord = startRecord
                    ,
                    maxLimit = maxLimit
                });
            });

            // The array is returned exactly as the port call produced it, without a null check or
            // copy.
            return response;
        }

        /// <summary>
        /// Get from DataString List form.
        /// </summary>
        public static OutputMapping5String[] GetDataStringList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The explicit generic arguments select the GetResponse form with three string
            // arguments, matching Qualification, startRecord and maxLimit in that order.
            return BaseWS.GetResponse<string, string, string, OutputMapping5String[]>(GetDataStringList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Get from DataString List form (Async).
        /// </summary>
        public static void GetDataStringListAsync(this RENVADEXServer server, object sender,
                                              GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<OutputMapping5String[]> responseCallback, ErrorCallback errorCallback,
                                              string Qualification, string startRecord, string maxLimit)
        {
            // Same callback pattern as SetDataStringAsync, here carrying the three query strings
            // to the private GetDataStringList.
            BaseWS.GetAsync(sender, server, credentialProxy, GetDataStringList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Get from DataString List form (Task based).
        /// </summary>
        public static async Task<OutputMapping5String[]> GetDataStringListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // The async port returns a GetListResponse10 wrapper instead of the bare array. The
            // delegate returns the wrapper, and the unwrap happens after the await.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            var response = await server.Call<DataString_PortTypeClient, DataString_PortType, Task<GetListResponse10>>(credential, authentication, async delegate (DataString_PortTypeClient RenvadexService)
            {
                var response2 = await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping510()
                {
                    Qualification = Qualification
                    ,
                    startRecord = startRecord
                    ,
                    maxLimit = maxLimit
                });
                return response2;
            });

            // A null wrapper yields a null array instead of throwing.
            return response?.GetListResponse;
        }

        /// <summary>
        /// Get from DataString List form (Task based).
        /// </summary>
        public static async Task<OutputMapping5String[]> GetDataStringListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Hands the NetworkCredential overload above to BaseWS.GetResponse and awaits the
            // resulting task.
            return await BaseWS.GetResponse<string, string, string, Task<OutputMapping5String[]>>(GetDataStringListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);               
        }

        /// <summary>
        /// Same pattern as GetDataStringList, but against the SearchFields port with an
        /// InputMapping511 request. The SearchField type is written with its full namespace at
        /// every use, which fixes the DATA namespace's type.
        /// </summary>
        private static RENVADEX.Core.SOAP.Remedy.DATA.SearchField[] GetSearchFieldList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            var response = server.Call<SearchFields_PortTypeClient, SearchFields_PortType, RENVADEX.Core.SOAP.Remedy.DATA.SearchField[]>(credential, authentication, delegate (SearchFields_PortTypeClient RenvadexService)
            {
                // The qualification and paging strings go into the request unchanged.
                return RenvadexService.GetList(_authenticationInfo, new InputMapping511()
                {
                    Qualification = Qualification
                    ,
                    startRecord = startRecord
                    ,
                    maxLimit = maxLimit
                });
            });

            return response;
        }

        /// <summary>
        /// Get from SearchFields List form.
        /// </summary>
        public static RENVADEX.Core.SOAP.Remedy.DATA.SearchField[] GetSearchFieldList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, RENVADEX.Core.SOAP.Remedy.DATA.SearchField[]>(GetSearchFieldList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Get from SearchFields List form (Async).
        /// </summary>
        public static void GetSearchFieldListAsync(this RENVADEXServer server, object sender,
                                              GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<RENVADEX.Core.SOAP.Remedy.DATA.SearchField[]> responseCallback, ErrorCallback errorCallback,
                                              string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetSearchFieldList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Get from SearchFields List form (Task based).
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.DATA.SearchField[]> GetSearchFieldListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The SearchFields async call returns a GetListResponse11 wrapper, and its
            // GetListResponse is read after the await.
            var response = await server.Call<SearchFields_PortTypeClient, SearchFields_PortType, Task<GetListResponse11>>(credential, authentication, async delegate (SearchFields_PortTypeClient RenvadexService)
            {
                var response2 = await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping511()
                {
                    Qualification = Qualification
                    ,
                    startRecord = startRecord
                    ,
                    maxLimit = maxLimit
                });
                return response2;
            });

            return response?.GetListResponse;
        }

        /// <summary>
        /// Get from SearchFields List form (Task based).
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.DATA.SearchField[]> GetSearchFieldListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, Task<RENVADEX.Core.SOAP.Remedy.DATA.SearchField[]>>(GetSearchFieldListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Same pattern again for the SortItem port, using an InputMapping512 request and returning
        /// ARSortItem entries.
        /// </summary>
        private static ARSortItem[] GetSortItemList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            var response = server.Call<SortItem_PortTypeClient, SortItem_PortType, ARSortItem[]>(credential, authentication, delegate (SortItem_PortTypeClient RenvadexService)
            {
                // The request is built per invocation of the delegate, as in the other list calls.
                return RenvadexService.GetList(_authenticationInfo, new InputMapping512()
                {
                    Qualification = Qualification
                    ,
                    startRecord = startRecord
                    ,
                    maxLimit = maxLimit
                });
            });

            return response;
        }

        /// <summary>
        /// Get from SortItem List form.
        /// </summary>
        public static ARSortItem[] GetSortItemList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, ARSortItem[]>(GetSortItemList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Get from SortItem List form (Async).
        /// </summary>
        public static void GetSortItemListAsync(this RENVADEXServer server, object sender,
                                              GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<ARSortItem[]> responseCallback, ErrorCallback errorCallback,
                                              string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetSortItemList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Get from SortItem List form (Task based).
        /// </summary>
        public static async Task<ARSortItem[]> GetSortItemListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The SortItem async call returns a GetListResponse12 wrapper, unwrapped after the
            // await with a null check.
            var response = await server.Call<SortItem_PortTypeClient, SortItem_PortType, Task<GetListResponse12>>(credential, authentication, async delegate (SortItem_PortTypeClient RenvadexService)
            {
                var response2 = await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping512()
                {
                    Qualification = Qualification
                    ,
                    startRecord = startRecord
                    ,
                    maxLimit = maxLimit
                });
                return response2;
            });

            return response?.GetListResponse;
        }

        /// <summary>
        /// Get from SortItem List form (Task based).
        /// </summary>
        public static async Task<ARSortItem[]> GetSortItemListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, Task<ARSortItem[]>>(GetSortItemListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Looks up one overview item by building a qualification on field '1' and asking for a
        /// start of "0" and a limit of "1". Double quotes in the ID are doubled so the value stays
        /// inside the quoted literal. For example, the ID ab"c becomes '1'="ab""c".
        /// </summary>
        public static OverviewItem GetOverviewItem(this RENVADEXServer server, GetCredentialProxy credentialProxy, string ID)
        {
            var outs = server.GetOverviewItemList(credentialProxy, @"'1'=""{0}""".FormatWith(ID?.Replace("\"", "\"\"")), "0", "1");
            // The Count() == 1 check guards SingleOrDefault. A null list, an empty list or more
            // than one item all give null instead of an exception.
            if (outs != null && outs.Count() == 1)
                return outs.SingleOrDefault();
            else
                return null;
        }

        /// <summary>
        /// Async form of GetOverviewItem, with the same quoting, paging and exactly-one rule.
        /// </summary>
        public static async Task<OverviewItem> GetOverviewItemAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string ID)
        {
            var outs = await server.GetOverviewItemListAsync(credentialProxy, @"'1'=""{0}""".FormatWith(ID?.Replace("\"", "\"\"")), "0", "1");
            if (outs != null && outs.Count() == 1)
                return outs.SingleOrDefault();
            else
                return null;
        }

        #region Request WorkInfo helper methods

        /// <summary>
        /// Set the workInfo names
        /// </summary>
        static void InjectWorkInfoName(RENVADEXServer server, NetworkCredential credential, string authentication, IEnumerable<ITalreNiaWorkInfo> SRMSourcedWI)
        {
            // Any() skips the query when there is nothing to look up. Because the callers pass a
            // lazy Where query, Any, Select, Count and Join each re-run that filter over the
            // source work infos.
            if (SRMSourcedWI.Any())
            {
                // Builds one OR'd qualification with an InstanceId equality per work info. For
                // example, two work infos with GUIDs A and B give a clause matching InstanceId A
                // or InstanceId B, so all logs come back in a single call.
                var whereClause = QualBuilder.OR(SRMSourcedWI.Select(wi => QualBuilder.QualEquals("InstanceId", (wi as ITalreNiaWorkInfo).AttachmentSourceGUID)).ToArray());
                try
                {   
                    // maxLimit is the number of work infos as a string, with startRecord "0". For
                    // example, three work infos give "3", and a duplicate GUID is counted twice.
                    var results =server.GetRequestWorkLogList(credential, authentication, whereClause, "0", SRMSourcedWI.Count().ToString());
                    // The Join pairs each work info with every returned log whose InstanceId
                    // equals its AttachmentSourceGUID. Work infos without a match are left
                    // unchanged, and if several logs match one item, the last pair's values
                    // remain. ToList is needed because ForEach is a List<T> method.
                    if (results != null)
                        SRMSourcedWI.Join(results, s => s.AttachmentSourceGUID, a => a.InstanceId, (s, a) => new {s,a}).ToList()
                            .ForEach(t =>
                            {
                                t.s.WorkInfoAttachment1Name = t.a.WorkInfoAttachment1Name;
                                t.s.WorkInfoAttachment2Name = t.a.WorkInfoAttachment2Name;
                                t.s.WorkInfoAttachment3Name = t.a.WorkInfoAttachment3Name;
                            });
                }
                catch (Exception ex)
                {
                    // Failures are logged at Info level with the qualification as context and then
                    // swallowed. The caller's incidents or work logs are still returned, just
                    // without the injected attachment names.
                    Logger.Info(new ContextualException(ex.Message, ex, whereClause));
                }
            }
        }

        /// <summary>
        /// Set the workInfo names and data up
        /// </summary>
        static void InjectWorkInfoNameAndData(RENVADEXServer server, NetworkCredential credential, string authentication, IEnumerable<ITalreNiaWorkInfo> SRMSourcedWI)
        {
            // Same batch lookup as InjectWorkInfoName, but it also copies the three attachment
            // data fields, so matched items gain both names and contents.
            if (SRMSourcedWI.Any())
            {
                var whereClause = QualBuilder.OR(SRMSourcedWI.Select(wi => QualBuilder.QualEquals("InstanceId", (wi as ITalreNiaWorkInfo).AttachmentSourceGUID)).ToArray());
                try
                {
                    var results = server.GetRequestWorkLogList(credential, authentication, whereClause, "0", SRMSourcedWI.Count().ToString());
                    if (results != null)
                        SRMSourcedWI.Join(results, s => s.AttachmentSourceGUID, a => a.InstanceId, (s, a) => new { s, a }).ToList()
                            .ForEach(t =>
                            {
                                t.s.WorkInfoAttachment1Name = t.a.WorkInfoAttachment1Name;
                                t.s.WorkInfoAttachment2Name = t.a.WorkInfoAttachment2Name;
                                t.s.WorkInfoAttachment3Name = t.a.WorkInfoAttachment3Name;
                                // The data fields are copied only in this variant, which the work
                                // log list post-processing uses.
                                t.s.WorkInfoAttachment1Data = t.a.WorkInfoAttachment1Data;
                                t.s.WorkInfoAttachment2Data = t.a.WorkInfoAttachment2Data;
                                t.s.WorkInfoAttachment3Data = t.a.WorkInfoAttachment3Data;
                            });
                }
                catch (Exception ex)
                {
                    // As in InjectWorkInfoName, an error is logged with the qualification and not
                    // rethrown, leaving earlier assignments in place.
                    Logger.Info(new ContextualException(ex.Message, ex, whereClause));
                }
            }
        }

        /// <summary>
        /// Get the Incident and Handle SRM Source WorkInfos
        /// </summary>
        static void GetIncidentPostProcessing(RENVADEXServer server, NetworkCredential credential, string authentication, HPD.Incident incident)
        {
            // Skips a null incident or one with no work infos. The filter keeps only work infos
            // with a non-blank AttachmentSourceGUID whose AttachmentSourceFormName equals
            // "SRM:WorkInfo" exactly, as an ordinal, case-sensitive comparison. Only names are
            // injected for incidents.
            if (incident != null && incident.WorkInfos != null)
            {
                var SRMSourcedWI = incident.WorkInfos.Where(w => !string.IsNullOrWhiteSpace(w.AttachmentSourceGUID) && string.Equals(w.AttachmentSourceFormName, "SRM:WorkInfo"));
                InjectWorkInfoName(server, credential, authentication, SRMSourcedWI);
            }
        }

        /// <summary>
        /// Get the Incidents and Handle SRM Source WorkInfos
        /// </summary>
        static void GetIncidentListPostProcessing(RENVADEXServer server, NetworkCredential credential, string authentication, HPD.Incident[] incidents)
        {
            if (incidents != null)
            {
                // Flattens the qualifying work infos of all incidents into one sequence, skipping
                // incidents whose WorkInfos is null, so the whole list needs only one work log
                // query.
                var SRMSourcedWI = incidents.Where(i => i.WorkInfos != null).SelectMany(i => i.WorkInfos.Where(w => !string.IsNullOrWhiteSpace(w.AttachmentSourceGUID) && string.Equals(w.AttachmentSourceFormName, "SRM:WorkInfo")));
                InjectWorkInfoName(server, credential, authentication, SRMSourcedWI);
            }
        }

        static async System.Threading.Tasks.Task GetIncidentPostProcessingAsync(RENVADEXServer server, NetworkCredential credential, string authentication, HPD.Incident incident)
        {
            // Runs the synchronous post-processing on the thread pool and awaits it. The work log
            // query inside still blocks that pool thread until it returns.
            await System.Threading.Tasks.Task.Run(() => GetIncidentPostProcessing(server, credential, authentication, incident));
        }

        static async System.Threading.Tasks.Task GetIncidentListPostProcessingAsync(RENVADEXServer server, NetworkCredential credential, string authentication, HPD.Incident[] incidents)
        {
            // Same thread-pool wrapping for the incident list version, which still issues a single
            // batched query.
            await System.Threading.Tasks.Task.Run(() => GetIncidentListPostProcessing(server, credential, authentication, incidents));
        }

        /// <summary>
        /// Get the Incident WorkLogs and Handle SRM Source WorkInfos list
        /// </summary>
        static void GetIncidentWorkLogListPostProcessing(RENVADEXServer server, NetworkCredential credential, string authentication, IncidentWorkInfo[] WorkInfos)
        {
            // Uses the name-and-data variant, unlike the incident helpers, so work log lists get
            // the attachment contents as well as their names.
            if (WorkInfos != null)
            {
                var SRMSourcedWI = WorkInfos.Where(w => !string.IsNullOrWhiteSpace(w.AttachmentSourceGUID) && string.Equals(w.AttachmentSourceFormName, "SRM:WorkInfo"));
                InjectWorkInfoNameAndData(server, credential, authentication, SRMSourcedWI);
            }
        }
        #endregion
    }
}
