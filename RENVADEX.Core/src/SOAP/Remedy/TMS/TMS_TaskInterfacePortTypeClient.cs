namespace RENVADEX.Core.SOAP.Remedy.TMS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TMS_TaskInterfacePortTypeClient: System.ServiceModel.ClientBase<TMS_TaskInterfacePortType>, TMS_TaskInterfacePortType {
        
        public TMS_TaskInterfacePortTypeClient() {
        }
        
        public TMS_TaskInterfacePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TMS_TaskInterfacePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TMS_TaskInterfacePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TMS_TaskInterfacePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryTaskPlusRelationshipsAndWorkInfoResponse TMS_TaskInterfacePortType.QueryTaskPlusRelationshipsAndWorkInfo(QueryTaskPlusRelationshipsAndWorkInfoRequest request) {
            return base.Channel.QueryTaskPlusRelationshipsAndWorkInfo(request);
        }
        
        public OutputMapping QueryTaskPlusRelationshipsAndWorkInfo(AuthenticationInfo AuthenticationInfo, InputMapping QueryTaskPlusRelationshipsAndWorkInfo1) {
            QueryTaskPlusRelationshipsAndWorkInfoRequest inValue = new QueryTaskPlusRelationshipsAndWorkInfoRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.QueryTaskPlusRelationshipsAndWorkInfo = QueryTaskPlusRelationshipsAndWorkInfo1;
            QueryTaskPlusRelationshipsAndWorkInfoResponse retVal = ((TMS_TaskInterfacePortType)(this)).QueryTaskPlusRelationshipsAndWorkInfo(inValue);
            return retVal.QueryTaskPlusRelationshipsAndWorkInfoResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryTaskPlusRelationshipsAndWorkInfoResponse> TMS_TaskInterfacePortType.QueryTaskPlusRelationshipsAndWorkInfoAsync(QueryTaskPlusRelationshipsAndWorkInfoRequest request) {
            return base.Channel.QueryTaskPlusRelationshipsAndWorkInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryTaskPlusRelationshipsAndWorkInfoResponse> QueryTaskPlusRelationshipsAndWorkInfoAsync(AuthenticationInfo AuthenticationInfo, InputMapping QueryTaskPlusRelationshipsAndWorkInfo) {
            QueryTaskPlusRelationshipsAndWorkInfoRequest inValue = new QueryTaskPlusRelationshipsAndWorkInfoRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.QueryTaskPlusRelationshipsAndWorkInfo = QueryTaskPlusRelationshipsAndWorkInfo;
            return ((TMS_TaskInterfacePortType)(this)).QueryTaskPlusRelationshipsAndWorkInfoAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryTaskPlusRelationshipsResponse TMS_TaskInterfacePortType.QueryTaskPlusRelationships(QueryTaskPlusRelationshipsRequest request) {
            return base.Channel.QueryTaskPlusRelationships(request);
        }
        
        public OutputMapping2 QueryTaskPlusRelationships(AuthenticationInfo AuthenticationInfo, InputMapping2 QueryTaskPlusRelationships1) {
            QueryTaskPlusRelationshipsRequest inValue = new QueryTaskPlusRelationshipsRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.QueryTaskPlusRelationships = QueryTaskPlusRelationships1;
            QueryTaskPlusRelationshipsResponse retVal = ((TMS_TaskInterfacePortType)(this)).QueryTaskPlusRelationships(inValue);
            return retVal.QueryTaskPlusRelationshipsResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryTaskPlusRelationshipsResponse> TMS_TaskInterfacePortType.QueryTaskPlusRelationshipsAsync(QueryTaskPlusRelationshipsRequest request) {
            return base.Channel.QueryTaskPlusRelationshipsAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryTaskPlusRelationshipsResponse> QueryTaskPlusRelationshipsAsync(AuthenticationInfo AuthenticationInfo, InputMapping2 QueryTaskPlusRelationships) {
            QueryTaskPlusRelationshipsRequest inValue = new QueryTaskPlusRelationshipsRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.QueryTaskPlusRelationships = QueryTaskPlusRelationships;
            return ((TMS_TaskInterfacePortType)(this)).QueryTaskPlusRelationshipsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryTaskPlusWorkInfoResponse TMS_TaskInterfacePortType.QueryTaskPlusWorkInfo(QueryTaskPlusWorkInfoRequest request) {
            return base.Channel.QueryTaskPlusWorkInfo(request);
        }
        
        public OutputMapping1 QueryTaskPlusWorkInfo(AuthenticationInfo AuthenticationInfo, InputMapping1 QueryTaskPlusWorkInfo1) {
            QueryTaskPlusWorkInfoRequest inValue = new QueryTaskPlusWorkInfoRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.QueryTaskPlusWorkInfo = QueryTaskPlusWorkInfo1;
            QueryTaskPlusWorkInfoResponse retVal = ((TMS_TaskInterfacePortType)(this)).QueryTaskPlusWorkInfo(inValue);
            return retVal.QueryTaskPlusWorkInfoResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryTaskPlusWorkInfoResponse> TMS_TaskInterfacePortType.QueryTaskPlusWorkInfoAsync(QueryTaskPlusWorkInfoRequest request) {
            return base.Channel.QueryTaskPlusWorkInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryTaskPlusWorkInfoResponse> QueryTaskPlusWorkInfoAsync(AuthenticationInfo AuthenticationInfo, InputMapping1 QueryTaskPlusWorkInfo) {
            QueryTaskPlusWorkInfoRequest inValue = new QueryTaskPlusWorkInfoRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.QueryTaskPlusWorkInfo = QueryTaskPlusWorkInfo;
            return ((TMS_TaskInterfacePortType)(this)).QueryTaskPlusWorkInfoAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryTaskOnlyResponse TMS_TaskInterfacePortType.QueryTaskOnly(QueryTaskOnlyRequest request) {
            return base.Channel.QueryTaskOnly(request);
        }
        
        public OutputMapping4 QueryTaskOnly(AuthenticationInfo AuthenticationInfo, InputMapping4 QueryTaskOnly1) {
            QueryTaskOnlyRequest inValue = new QueryTaskOnlyRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.QueryTaskOnly = QueryTaskOnly1;
            QueryTaskOnlyResponse retVal = ((TMS_TaskInterfacePortType)(this)).QueryTaskOnly(inValue);
            return retVal.QueryTaskOnlyResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryTaskOnlyResponse> TMS_TaskInterfacePortType.QueryTaskOnlyAsync(QueryTaskOnlyRequest request) {
            return base.Channel.QueryTaskOnlyAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryTaskOnlyResponse> QueryTaskOnlyAsync(AuthenticationInfo AuthenticationInfo, InputMapping4 QueryTaskOnly) {
            QueryTaskOnlyRequest inValue = new QueryTaskOnlyRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.QueryTaskOnly = QueryTaskOnly;
            return ((TMS_TaskInterfacePortType)(this)).QueryTaskOnlyAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse TMS_TaskInterfacePortType.GetList(GetListRequest request) {
            return base.Channel.GetList(request);
        }
        
        public OutputMapping10 GetList(AuthenticationInfo AuthenticationInfo, InputMapping10 GetList1) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse retVal = ((TMS_TaskInterfacePortType)(this)).GetList(inValue);
            return retVal.GetListResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse> TMS_TaskInterfacePortType.GetListAsync(GetListRequest request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping10 GetList) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((TMS_TaskInterfacePortType)(this)).GetListAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateTaskOnlyResponse TMS_TaskInterfacePortType.UpdateTaskOnly(UpdateTaskOnlyRequest request) {
            return base.Channel.UpdateTaskOnly(request);
        }
        
        public OutputMapping3 UpdateTaskOnly(AuthenticationInfo AuthenticationInfo, TaskObjectUpdate[] UpdateTaskOnly1) {
            UpdateTaskOnlyRequest inValue = new UpdateTaskOnlyRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.UpdateTaskOnly = UpdateTaskOnly1;
            UpdateTaskOnlyResponse retVal = ((TMS_TaskInterfacePortType)(this)).UpdateTaskOnly(inValue);
            return retVal.UpdateTaskOnlyResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateTaskOnlyResponse> TMS_TaskInterfacePortType.UpdateTaskOnlyAsync(UpdateTaskOnlyRequest request) {
            return base.Channel.UpdateTaskOnlyAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateTaskOnlyResponse> UpdateTaskOnlyAsync(AuthenticationInfo AuthenticationInfo, TaskObjectUpdate[] UpdateTaskOnly) {
            UpdateTaskOnlyRequest inValue = new UpdateTaskOnlyRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.UpdateTaskOnly = UpdateTaskOnly;
            return ((TMS_TaskInterfacePortType)(this)).UpdateTaskOnlyAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateTaskAndWorkInfoResponse TMS_TaskInterfacePortType.UpdateTaskAndWorkInfo(UpdateTaskAndWorkInfoRequest request) {
            return base.Channel.UpdateTaskAndWorkInfo(request);
        }
        
        public OutputMapping31 UpdateTaskAndWorkInfo(AuthenticationInfo AuthenticationInfo, InputMapping31 UpdateTaskAndWorkInfo1) {
            UpdateTaskAndWorkInfoRequest inValue = new UpdateTaskAndWorkInfoRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.UpdateTaskAndWorkInfo = UpdateTaskAndWorkInfo1;
            UpdateTaskAndWorkInfoResponse retVal = ((TMS_TaskInterfacePortType)(this)).UpdateTaskAndWorkInfo(inValue);
            return retVal.UpdateTaskAndWorkInfoResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateTaskAndWorkInfoResponse> TMS_TaskInterfacePortType.UpdateTaskAndWorkInfoAsync(UpdateTaskAndWorkInfoRequest request) {
            return base.Channel.UpdateTaskAndWorkInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateTaskAndWorkInfoResponse> UpdateTaskAndWorkInfoAsync(AuthenticationInfo AuthenticationInfo, InputMapping31 UpdateTaskAndWorkInfo) {
            UpdateTaskAndWorkInfoRequest inValue = new UpdateTaskAndWorkInfoRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.UpdateTaskAndWorkInfo = UpdateTaskAndWorkInfo;
            return ((TMS_TaskInterfacePortType)(this)).UpdateTaskAndWorkInfoAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateTaskAndRelationshipsResponse TMS_TaskInterfacePortType.UpdateTaskAndRelationships(UpdateTaskAndRelationshipsRequest request) {
            return base.Channel.UpdateTaskAndRelationships(request);
        }
        
        public OutputMapping5 UpdateTaskAndRelationships(AuthenticationInfo AuthenticationInfo, InputMapping5 UpdateTaskAndRelationships1) {
            UpdateTaskAndRelationshipsRequest inValue = new UpdateTaskAndRelationshipsRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.UpdateTaskAndRelationships = UpdateTaskAndRelationships1;
            UpdateTaskAndRelationshipsResponse retVal = ((TMS_TaskInterfacePortType)(this)).UpdateTaskAndRelationships(inValue);
            return retVal.UpdateTaskAndRelationshipsResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateTaskAndRelationshipsResponse> TMS_TaskInterfacePortType.UpdateTaskAndRelationshipsAsync(UpdateTaskAndRelationshipsRequest request) {
            return base.Channel.UpdateTaskAndRelationshipsAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateTaskAndRelationshipsResponse> UpdateTaskAndRelationshipsAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 UpdateTaskAndRelationships) {
            UpdateTaskAndRelationshipsRequest inValue = new UpdateTaskAndRelationshipsRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.UpdateTaskAndRelationships = UpdateTaskAndRelationships;
            return ((TMS_TaskInterfacePortType)(this)).UpdateTaskAndRelationshipsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateTaskAndRelationshipsAndWorkInfoResponse TMS_TaskInterfacePortType.UpdateTaskAndRelationshipsAndWorkInfo(UpdateTaskAndRelationshipsAndWorkInfoRequest request) {
            return base.Channel.UpdateTaskAndRelationshipsAndWorkInfo(request);
        }
        
        public OutputMapping6 UpdateTaskAndRelationshipsAndWorkInfo(AuthenticationInfo AuthenticationInfo, InputMapping6 UpdateTaskAndRelationshipsAndWorkInfo1) {
            UpdateTaskAndRelationshipsAndWorkInfoRequest inValue = new UpdateTaskAndRelationshipsAndWorkInfoRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.UpdateTaskAndRelationshipsAndWorkInfo = UpdateTaskAndRelationshipsAndWorkInfo1;
            UpdateTaskAndRelationshipsAndWorkInfoResponse retVal = ((TMS_TaskInterfacePortType)(this)).UpdateTaskAndRelationshipsAndWorkInfo(inValue);
            return retVal.UpdateTaskAndRelationshipsAndWorkInfoResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateTaskAndRelationshipsAndWorkInfoResponse> TMS_TaskInterfacePortType.UpdateTaskAndRelationshipsAndWorkInfoAsync(UpdateTaskAndRelationshipsAndWorkInfoRequest request) {
            return base.Channel.UpdateTaskAndRelationshipsAndWorkInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateTaskAndRelationshipsAndWorkInfoResponse> UpdateTaskAndRelationshipsAndWorkInfoAsync(AuthenticationInfo AuthenticationInfo, InputMapping6 UpdateTaskAndRelationshipsAndWorkInfo) {
            UpdateTaskAndRelationshipsAndWorkInfoRequest inValue = new UpdateTaskAndRelationshipsAndWorkInfoRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.UpdateTaskAndRelationshipsAndWorkInfo = UpdateTaskAndRelationshipsAndWorkInfo;
            return ((TMS_TaskInterfacePortType)(this)).UpdateTaskAndRelationshipsAndWorkInfoAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastModifyDateResponse TMS_TaskInterfacePortType.GetLastModifyDate(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDate(request);
        }
        
        public OutputMapping9 GetLastModifyDate(AuthenticationInfo AuthenticationInfo, InputMapping9 GetLastModifyDate1) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate1;
            GetLastModifyDateResponse retVal = ((TMS_TaskInterfacePortType)(this)).GetLastModifyDate(inValue);
            return retVal.GetLastModifyDateResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> TMS_TaskInterfacePortType.GetLastModifyDateAsync(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(AuthenticationInfo AuthenticationInfo, InputMapping9 GetLastModifyDate) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate;
            return ((TMS_TaskInterfacePortType)(this)).GetLastModifyDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTaskCountResponse TMS_TaskInterfacePortType.GetTaskCount(GetTaskCountRequest request) {
            return base.Channel.GetTaskCount(request);
        }
        
        public OutputMapping11 GetTaskCount(AuthenticationInfo AuthenticationInfo, InputMapping11 GetTaskCount1) {
            GetTaskCountRequest inValue = new GetTaskCountRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetTaskCount = GetTaskCount1;
            GetTaskCountResponse retVal = ((TMS_TaskInterfacePortType)(this)).GetTaskCount(inValue);
            return retVal.GetTaskCountResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetTaskCountResponse> TMS_TaskInterfacePortType.GetTaskCountAsync(GetTaskCountRequest request) {
            return base.Channel.GetTaskCountAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetTaskCountResponse> GetTaskCountAsync(AuthenticationInfo AuthenticationInfo, InputMapping11 GetTaskCount) {
            GetTaskCountRequest inValue = new GetTaskCountRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetTaskCount = GetTaskCount;
            return ((TMS_TaskInterfacePortType)(this)).GetTaskCountAsync(inValue);
        }
    }
}
