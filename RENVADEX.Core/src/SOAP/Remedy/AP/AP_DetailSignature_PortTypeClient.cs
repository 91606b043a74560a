namespace RENVADEX.Core.SOAP.Remedy.AP {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AP_DetailSignature_PortTypeClient : System.ServiceModel.ClientBase<AP_DetailSignature_PortType>, AP_DetailSignature_PortType {
        
        public AP_DetailSignature_PortTypeClient() {
        }
        
        public AP_DetailSignature_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AP_DetailSignature_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AP_DetailSignature_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AP_DetailSignature_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResponse AP_DetailSignature_PortType.Get(GetRequest request) {
            return base.Channel.Get(request);
        }
        
        public OutputMapping2 Get(AuthenticationInfo AuthenticationInfo, InputMapping2 Get1) {
            GetRequest inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get1;
            GetResponse retVal = ((AP_DetailSignature_PortType)(this)).Get(inValue);
            return retVal.GetResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetResponse> AP_DetailSignature_PortType.GetAsync(GetRequest request) {
            return base.Channel.GetAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetResponse> GetAsync(AuthenticationInfo AuthenticationInfo, InputMapping2 Get) {
            GetRequest inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get;
            return ((AP_DetailSignature_PortType)(this)).GetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResponse AP_DetailSignature_PortType.Set(SetRequest request) {
            return base.Channel.Set(request);
        }
        
        public Approval Set(AuthenticationInfo AuthenticationInfo, InputMapping3 Set1) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set1;
            SetResponse retVal = ((AP_DetailSignature_PortType)(this)).Set(inValue);
            return retVal.SetResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetResponse> AP_DetailSignature_PortType.SetAsync(SetRequest request) {
            return base.Channel.SetAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetResponse> SetAsync(AuthenticationInfo AuthenticationInfo, InputMapping3 Set) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set;
            return ((AP_DetailSignature_PortType)(this)).SetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse AP_DetailSignature_PortType.GetList(GetListRequest request) {
            return base.Channel.GetList(request);
        }
        
        public OutputMapping5Approval[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList1) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse retVal = ((AP_DetailSignature_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse> AP_DetailSignature_PortType.GetListAsync(GetListRequest request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((AP_DetailSignature_PortType)(this)).GetListAsync(inValue);
        }
    }
}
