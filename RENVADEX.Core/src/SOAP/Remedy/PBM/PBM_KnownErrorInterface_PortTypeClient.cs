namespace RENVADEX.Core.SOAP.Remedy.PBM {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PBM_KnownErrorInterface_PortTypeClient : System.ServiceModel.ClientBase<PBM_KnownErrorInterface_PortType>, PBM_KnownErrorInterface_PortType {
        /// <remarks/>
        public PBM_KnownErrorInterface_PortTypeClient() {
        }
        
        /// <remarks/>
        public PBM_KnownErrorInterface_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public PBM_KnownErrorInterface_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public PBM_KnownErrorInterface_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public PBM_KnownErrorInterface_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResponse PBM_KnownErrorInterface_PortType.Get(GetRequest request) {
            return base.Channel.Get(request);
        }
        
        /// <remarks/>
        public OutputMapping21 Get(AuthenticationInfo AuthenticationInfo, InputMapping21 Get1) {
            GetRequest inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get1;
            GetResponse retVal = ((PBM_KnownErrorInterface_PortType)(this)).Get(inValue);
            return retVal.GetResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetResponse> PBM_KnownErrorInterface_PortType.GetAsync(GetRequest request) {
            return base.Channel.GetAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetResponse> GetAsync(AuthenticationInfo AuthenticationInfo, InputMapping21 Get) {
            GetRequest inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get;
            return ((PBM_KnownErrorInterface_PortType)(this)).GetAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse PBM_KnownErrorInterface_PortType.GetList(GetListRequest request) {
            return base.Channel.GetList(request);
        }
        
        /// <remarks/>
        public OutputMapping51 GetList(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList1) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse retVal = ((PBM_KnownErrorInterface_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse> PBM_KnownErrorInterface_PortType.GetListAsync(GetListRequest request) {
            return base.Channel.GetListAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetListResponse> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((PBM_KnownErrorInterface_PortType)(this)).GetListAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResponse PBM_KnownErrorInterface_PortType.Set(SetRequest request) {
            return base.Channel.Set(request);
        }
        
        /// <remarks/>
        public OutputMapping3 Set(AuthenticationInfo AuthenticationInfo, InputMapping3 Set1) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set1;
            SetResponse retVal = ((PBM_KnownErrorInterface_PortType)(this)).Set(inValue);
            return retVal.SetResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetResponse> PBM_KnownErrorInterface_PortType.SetAsync(SetRequest request) {
            return base.Channel.SetAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<SetResponse> SetAsync(AuthenticationInfo AuthenticationInfo, InputMapping3 Set) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set;
            return ((PBM_KnownErrorInterface_PortType)(this)).SetAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastModifyDateResponse1 PBM_KnownErrorInterface_PortType.GetLastModifyDate(GetLastModifyDateRequest1 request) {
            return base.Channel.GetLastModifyDate(request);
        }
        
        /// <remarks/>
        public OutputMapping61 GetLastModifyDate(AuthenticationInfo AuthenticationInfo, InputMapping61 GetLastModifyDate1) {
            GetLastModifyDateRequest1 inValue = new GetLastModifyDateRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate1;
            GetLastModifyDateResponse1 retVal = ((PBM_KnownErrorInterface_PortType)(this)).GetLastModifyDate(inValue);
            return retVal.GetLastModifyDateResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLastModifyDateResponse1> PBM_KnownErrorInterface_PortType.GetLastModifyDateAsync(GetLastModifyDateRequest1 request) {
            return base.Channel.GetLastModifyDateAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetLastModifyDateResponse1> GetLastModifyDateAsync(AuthenticationInfo AuthenticationInfo, InputMapping61 GetLastModifyDate) {
            GetLastModifyDateRequest1 inValue = new GetLastModifyDateRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate;
            return ((PBM_KnownErrorInterface_PortType)(this)).GetLastModifyDateAsync(inValue);
        }
    }
}
