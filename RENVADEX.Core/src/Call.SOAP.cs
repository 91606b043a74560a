using System;using System.Collections.Generic;using System.Linq;using System.Net;using System.Threading.Tasks;using System.Runtime.Serialization;namespace RENVADEX.Core.SOAP.Remedy{public
static partial class RENVADEXServerSOAPExtension{public static async Task<WOI.WorkOrder>GetWorkOrderBy(this RENVADEXServer server,NetworkCredential
credential,string authentication,string Request_ID){string
Request_ID2=Request_ID;AuthenticationInfo _authenticationInfo=new AuthenticationInfo();_authenticationInfo.userName=credential.UserName;_authenticationInfo.password=credential.Password;_authenticationInfo.authentication=authentication;var
WorkOrder=await server.Call<WOI.WOI_WorkOrderInterface_PortTypeClient,WOI.WOI_WorkOrderInterface_PortType,Task<WOI.GetWorkOrderResponse>>(credential,authentication,async
RenvadexService=>await RenvadexService.GetWorkOrderAsync(_authenticationInfo,new WOI.InputMapping5(){Request_ID=Request_ID2}));return WorkOrder?.GetWorkOrderResponse1?.WorkOrder;}public
static async Task<string>SetWorkOrderBy(this RENVADEXServer server,NetworkCredential credential,string authentication,WOI.InputMapping7AsyncProxy SetWorkOrder_f816feefProxy){AuthenticationInfo
_authenticationInfo=new AuthenticationInfo();_authenticationInfo.userName=credential.UserName;_authenticationInfo.password=credential.Password;_authenticationInfo.authentication=authentication;WOI.InputMapping7
SetWorkOrder_f816feef=new WOI.InputMapping7();await SetWorkOrder_f816feefProxy.Invoke(SetWorkOrder_f816feef);var
SetWorkOrder_res=await server.Call<WOI.WOI_WorkOrderInterface_PortTypeClient,WOI.WOI_WorkOrderInterface_PortType,Task<WOI.SetWorkOrderResponse>>(credential,authentication,async
RenvadexService=>await RenvadexService.SetWorkOrderAsync(_authenticationInfo,SetWorkOrder_f816feef));return SetWorkOrder_res?.SetWorkOrderResponse1?.Request_ID;}public
static async Task<WOI.WorkOrderLight>GetLastModifyDateBy(this RENVADEXServer server,NetworkCredential credential,string authentication,string Work_Order_ID){string Work_Order_ID2=Work_Order_ID;AuthenticationInfo
_authenticationInfo=new AuthenticationInfo();_authenticationInfo.userName=credential.UserName;_authenticationInfo.password=credential.Password;_authenticationInfo.authentication=authentication;var
LastModifyDate=await
server.Call<WOI.WOI_WorkOrderInterface_PortTypeClient,WOI.WOI_WorkOrderInterface_PortType,Task<WOI.GetLastModifyDateResponse>>(credential,authentication,async
RenvadexService=>await RenvadexService.GetLastModifyDateAsync(_authenticationInfo,new WOI.InputMapping8(){Work_Order_ID=Work_Order_ID2}));return LastModifyDate?.GetLastModifyDateResponse1?.BaseWorkOrder;}public
static async Task<string>CreateBy(this RENVADEXServer server,NetworkCredential credential,string authentication,WOI.InputMapping1AsyncProxy Create_2918b49fProxy){AuthenticationInfo
_authenticationInfo=new AuthenticationInfo();_authenticationInfo.userName=credential.UserName;_authenticationInfo.password=credential.Password;_authenticationInfo.authentication=authentication;WOI.InputMapping1
Create_2918b49f=new WOI.InputMapping1();await Create_2918b49fProxy.Invoke(Create_2918b49f);var
Create_res=await server.Call<WOI.WOI_WorkOrderInterface_Create_PortTypeClient,WOI.WOI_WorkOrderInterface_Create_PortType,Task<WOI.CreateResponse>>(credential,authentication,async
RenvadexService=>await RenvadexService.CreateAsync(_authenticationInfo,Create_2918b49f));return Create_res?.CreateResponse1?.WorkOrder_ID;}public static async Task<WOI.WorkOrderWorkInfo[]>GetWorkInfoBy(this RENVADEXServer server,
NetworkCredential credential,string authentication,string Qualification,string startRecord,string maxLimit){string
Qualification2=Qualification;string startRecord2=startRecord;string maxLimit2=maxLimit;AuthenticationInfo _authenticationInfo=new AuthenticationInfo();_authenticationInfo.userName=credential.UserName;_authenticationInfo.password=credential.Password;_authenticationInfo.authentication=authentication;var
WorkInfos=await server.Call<WOI.WOI_WorkInfo_PortTypeClient,WOI.WOI_WorkInfo_PortType,Task<WOI.GetWorkInfoResponse>>(credential,authentication,async
RenvadexService=>await RenvadexService.GetWorkInfoAsync(_authenticationInfo,new WOI.InputMapping51(){Qualification=Qualification2,startRecord=startRecord2,maxLimit=maxLimit2}));return
WorkInfos?.GetWorkInfoResponse1?.WorkInfos;}public static async Task<WOI.WorkOrderWorkInfo[]>GetWorkInfoNoDataBy(this RENVADEXServer server,NetworkCredential credential,string
authentication,string Qualification,string startRecord,string maxLimit){string
Qualification2=Qualification;string startRecord2=startRecord;string maxLimit2=maxLimit;AuthenticationInfo _authenticationInfo=new AuthenticationInfo();_authenticationInfo.userName=credential.UserName;_authenticationInfo.password=credential.Password;_authenticationInfo.authentication=authentication;var
WorkInfos=await server.Call<WOI.WOI_WorkInfo_PortTypeClient,WOI.WOI_WorkInfo_PortType,Task<WOI.GetWorkInfoNoDataResponse>>(credential,authentication,async
RenvadexService=>await RenvadexService.GetWorkInfoNoDataAsync(_authenticationInfo,new WOI.InputMapping61(){Qualification=Qualification2,startRecord=startRecord2,maxLimit=maxLimit2}));return
WorkInfos?.GetWorkInfoNoDataResponse1?.WorkInfos;}public static async Task<string>CreateWorkInfoBy(this RENVADEXServer server,NetworkCredential credential,string authentication,WOI.InputMapping7WorkInfoAsyncProxy
WorkInfoProxy){AuthenticationInfo _authenticationInfo=new AuthenticationInfo();_authenticationInfo.userName=credential.UserName;_authenticationInfo.password=credential.Password;_authenticationInfo.authentication=authentication;WOI.InputMapping7WorkInfo
WorkInfo=new WOI.InputMapping7WorkInfo();await WorkInfoProxy.Invoke(WorkInfo);WOI.InputMapping71 CreateWorkInfo_771062cc=new WOI.InputMapping71(){WorkInfo=WorkInfo};var
WorkInfo_res=await server.Call<WOI.WOI_WorkInfo_PortTypeClient,WOI.WOI_WorkInfo_PortType,Task<WOI.CreateWorkInfoResponse>>(credential,authentication,async
RenvadexService=>await RenvadexService.CreateWorkInfoAsync(_authenticationInfo,CreateWorkInfo_771062cc));return WorkInfo_res?.CreateWorkInfoResponse1?.Work_Log_ID;}}}
