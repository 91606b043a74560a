namespace RENVADEX.Core.SOAP.Remedy.CHG {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CHG_WorkLog_PortTypeClient : System.ServiceModel.ClientBase<CHG_WorkLog_PortType>, CHG_WorkLog_PortType {
        
        /// <remarks/>
        public CHG_WorkLog_PortTypeClient() {
        }
        
        /// <remarks/>
        public CHG_WorkLog_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public CHG_WorkLog_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CHG_WorkLog_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CHG_WorkLog_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorkLogListResponse CHG_WorkLog_PortType.GetWorkLogList(GetWorkLogListRequest request) {
            return base.Channel.GetWorkLogList(request);
        }
        
        /// <remarks/>
        public OutputMapping5 GetWorkLogList(AuthenticationInfo AuthenticationInfo, InputMapping5 GetWorkLogList1) {
            GetWorkLogListRequest inValue = new GetWorkLogListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetWorkLogList = GetWorkLogList1;
            GetWorkLogListResponse retVal = ((CHG_WorkLog_PortType)(this)).GetWorkLogList(inValue);
            return retVal.GetWorkLogListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetWorkLogListResponse> CHG_WorkLog_PortType.GetWorkLogListAsync(GetWorkLogListRequest request) {
            return base.Channel.GetWorkLogListAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetWorkLogListResponse> GetWorkLogListAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetWorkLogList) {
            GetWorkLogListRequest inValue = new GetWorkLogListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetWorkLogList = GetWorkLogList;
            return ((CHG_WorkLog_PortType)(this)).GetWorkLogListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateWorkLogResponse CHG_WorkLog_PortType.CreateWorkLog(CreateWorkLogRequest request) {
            return base.Channel.CreateWorkLog(request);
        }
        
        /// <remarks/>
        public OutputMapping6 CreateWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping6 CreateWorkLog1) {
            CreateWorkLogRequest inValue = new CreateWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.CreateWorkLog = CreateWorkLog1;
            CreateWorkLogResponse retVal = ((CHG_WorkLog_PortType)(this)).CreateWorkLog(inValue);
            return retVal.CreateWorkLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateWorkLogResponse> CHG_WorkLog_PortType.CreateWorkLogAsync(CreateWorkLogRequest request) {
            return base.Channel.CreateWorkLogAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<CreateWorkLogResponse> CreateWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping6 CreateWorkLog) {
            CreateWorkLogRequest inValue = new CreateWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.CreateWorkLog = CreateWorkLog;
            return ((CHG_WorkLog_PortType)(this)).CreateWorkLogAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetWorkLogResponse CHG_WorkLog_PortType.SetWorkLog(SetWorkLogRequest request) {
            return base.Channel.SetWorkLog(request);
        }
        
        /// <remarks/>
        public OutputMapping7 SetWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping7 SetWorkLog1) {
            SetWorkLogRequest inValue = new SetWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkLog = SetWorkLog1;
            SetWorkLogResponse retVal = ((CHG_WorkLog_PortType)(this)).SetWorkLog(inValue);
            return retVal.SetWorkLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetWorkLogResponse> CHG_WorkLog_PortType.SetWorkLogAsync(SetWorkLogRequest request) {
            return base.Channel.SetWorkLogAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<SetWorkLogResponse> SetWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping7 SetWorkLog) {
            SetWorkLogRequest inValue = new SetWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkLog = SetWorkLog;
            return ((CHG_WorkLog_PortType)(this)).SetWorkLogAsync(inValue);
        }
    }
}
