namespace RENVADEX.Core.SOAP.Remedy.PBM {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PBM_KnownErrorWorkLog_PortTypeClient : System.ServiceModel.ClientBase<PBM_KnownErrorWorkLog_PortType>, PBM_KnownErrorWorkLog_PortType {
        /// <remarks/>
        public PBM_KnownErrorWorkLog_PortTypeClient() {
        }
        
        /// <remarks/>
        public PBM_KnownErrorWorkLog_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public PBM_KnownErrorWorkLog_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public PBM_KnownErrorWorkLog_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public PBM_KnownErrorWorkLog_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorkLogResponse1 PBM_KnownErrorWorkLog_PortType.GetWorkLog(GetWorkLogRequest1 request) {
            return base.Channel.GetWorkLog(request);
        }
        
        /// <remarks/>
        public OutputMapping52 GetWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping52 GetWorkLog1) {
            GetWorkLogRequest1 inValue = new GetWorkLogRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetWorkLog = GetWorkLog1;
            GetWorkLogResponse1 retVal = ((PBM_KnownErrorWorkLog_PortType)(this)).GetWorkLog(inValue);
            return retVal.GetWorkLogResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetWorkLogResponse1> PBM_KnownErrorWorkLog_PortType.GetWorkLogAsync(GetWorkLogRequest1 request) {
            return base.Channel.GetWorkLogAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetWorkLogResponse1> GetWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping52 GetWorkLog) {
            GetWorkLogRequest1 inValue = new GetWorkLogRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetWorkLog = GetWorkLog;
            return ((PBM_KnownErrorWorkLog_PortType)(this)).GetWorkLogAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateWorkLogResponse1 PBM_KnownErrorWorkLog_PortType.CreateWorkLog(CreateWorkLogRequest1 request) {
            return base.Channel.CreateWorkLog(request);
        }
        
        /// <remarks/>
        public OutputMapping62 CreateWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping62 CreateWorkLog1) {
            CreateWorkLogRequest1 inValue = new CreateWorkLogRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.CreateWorkLog = CreateWorkLog1;
            CreateWorkLogResponse1 retVal = ((PBM_KnownErrorWorkLog_PortType)(this)).CreateWorkLog(inValue);
            return retVal.CreateWorkLogResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateWorkLogResponse1> PBM_KnownErrorWorkLog_PortType.CreateWorkLogAsync(CreateWorkLogRequest1 request) {
            return base.Channel.CreateWorkLogAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<CreateWorkLogResponse1> CreateWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping62 CreateWorkLog) {
            CreateWorkLogRequest1 inValue = new CreateWorkLogRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.CreateWorkLog = CreateWorkLog;
            return ((PBM_KnownErrorWorkLog_PortType)(this)).CreateWorkLogAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetWorkLogResponse1 PBM_KnownErrorWorkLog_PortType.SetWorkLog(SetWorkLogRequest1 request) {
            return base.Channel.SetWorkLog(request);
        }
        
        /// <remarks/>
        public OutputMapping71 SetWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping71 SetWorkLog1) {
            SetWorkLogRequest1 inValue = new SetWorkLogRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkLog = SetWorkLog1;
            SetWorkLogResponse1 retVal = ((PBM_KnownErrorWorkLog_PortType)(this)).SetWorkLog(inValue);
            return retVal.SetWorkLogResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetWorkLogResponse1> PBM_KnownErrorWorkLog_PortType.SetWorkLogAsync(SetWorkLogRequest1 request) {
            return base.Channel.SetWorkLogAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<SetWorkLogResponse1> SetWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping71 SetWorkLog) {
            SetWorkLogRequest1 inValue = new SetWorkLogRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkLog = SetWorkLog;
            return ((PBM_KnownErrorWorkLog_PortType)(this)).SetWorkLogAsync(inValue);
        }
    }
}
