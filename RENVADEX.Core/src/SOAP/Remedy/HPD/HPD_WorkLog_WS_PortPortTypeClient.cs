namespace RENVADEX.Core.SOAP.Remedy.HPD {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class HPD_WorkLog_WS_PortPortTypeClient : System.ServiceModel.ClientBase<HPD_WorkLog_WS_PortPortType>, HPD_WorkLog_WS_PortPortType {
        
        public HPD_WorkLog_WS_PortPortTypeClient() {
        }
        
        public HPD_WorkLog_WS_PortPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HPD_WorkLog_WS_PortPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_WorkLog_WS_PortPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_WorkLog_WS_PortPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse3 HPD_WorkLog_WS_PortPortType.GetList(GetListRequest3 request) {
            return base.Channel.GetList(request);
        }
        
        public IncidentWorkInfo[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList1) {
            GetListRequest3 inValue = new GetListRequest3();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse3 retVal = ((HPD_WorkLog_WS_PortPortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse3> HPD_WorkLog_WS_PortPortType.GetListAsync(GetListRequest3 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse3> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList) {
            GetListRequest3 inValue = new GetListRequest3();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((HPD_WorkLog_WS_PortPortType)(this)).GetListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateWorkLogResponse HPD_WorkLog_WS_PortPortType.CreateWorkLog(CreateWorkLogRequest request) {
            return base.Channel.CreateWorkLog(request);
        }
        
        public OutputMapping6 CreateWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping6 CreateWorkLog1) {
            CreateWorkLogRequest inValue = new CreateWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.CreateWorkLog = CreateWorkLog1;
            CreateWorkLogResponse retVal = ((HPD_WorkLog_WS_PortPortType)(this)).CreateWorkLog(inValue);
            return retVal.CreateWorkLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateWorkLogResponse> HPD_WorkLog_WS_PortPortType.CreateWorkLogAsync(CreateWorkLogRequest request) {
            return base.Channel.CreateWorkLogAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateWorkLogResponse> CreateWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping6 CreateWorkLog) {
            CreateWorkLogRequest inValue = new CreateWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.CreateWorkLog = CreateWorkLog;
            return ((HPD_WorkLog_WS_PortPortType)(this)).CreateWorkLogAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetWorkLogResponse HPD_WorkLog_WS_PortPortType.SetWorkLog(SetWorkLogRequest request) {
            return base.Channel.SetWorkLog(request);
        }
        
        public OutputMapping7 SetWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping7 SetWorkLog1) {
            SetWorkLogRequest inValue = new SetWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkLog = SetWorkLog1;
            SetWorkLogResponse retVal = ((HPD_WorkLog_WS_PortPortType)(this)).SetWorkLog(inValue);
            return retVal.SetWorkLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetWorkLogResponse> HPD_WorkLog_WS_PortPortType.SetWorkLogAsync(SetWorkLogRequest request) {
            return base.Channel.SetWorkLogAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetWorkLogResponse> SetWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping7 SetWorkLog) {
            SetWorkLogRequest inValue = new SetWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkLog = SetWorkLog;
            return ((HPD_WorkLog_WS_PortPortType)(this)).SetWorkLogAsync(inValue);
        }
    }
}
