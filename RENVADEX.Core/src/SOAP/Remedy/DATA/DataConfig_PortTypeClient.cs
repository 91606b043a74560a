namespace RENVADEX.Core.SOAP.Remedy.DATA {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DataConfig_PortTypeClient : System.ServiceModel.ClientBase<DataConfig_PortType>, DataConfig_PortType {
        
        public DataConfig_PortTypeClient() {
        }
        
        public DataConfig_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataConfig_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataConfig_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataConfig_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse2 DataConfig_PortType.Create(CreateRequest2 request) {
            return base.Channel.Create(request);
        }
        
        public OutputMapping11 Create(AuthenticationInfo AuthenticationInfo, InputMapping11 Create1) {
            CreateRequest2 inValue = new CreateRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create1;
            CreateResponse2 retVal = ((DataConfig_PortType)(this)).Create(inValue);
            return retVal.CreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse2> DataConfig_PortType.CreateAsync(CreateRequest2 request) {
            return base.Channel.CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateResponse2> CreateAsync(AuthenticationInfo AuthenticationInfo, InputMapping11 Create) {
            CreateRequest2 inValue = new CreateRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create;
            return ((DataConfig_PortType)(this)).CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResponse DataConfig_PortType.Get(GetRequest request) {
            return base.Channel.Get(request);
        }
        
        public OutputMapping2 Get(AuthenticationInfo AuthenticationInfo, InputMapping2 Get1) {
            GetRequest inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get1;
            GetResponse retVal = ((DataConfig_PortType)(this)).Get(inValue);
            return retVal.GetResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetResponse> DataConfig_PortType.GetAsync(GetRequest request) {
            return base.Channel.GetAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetResponse> GetAsync(AuthenticationInfo AuthenticationInfo, InputMapping2 Get) {
            GetRequest inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get;
            return ((DataConfig_PortType)(this)).GetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResponse2 DataConfig_PortType.Set(SetRequest2 request) {
            return base.Channel.Set(request);
        }
        
        public OutputMapping31 Set(AuthenticationInfo AuthenticationInfo, InputMapping31 Set1) {
            SetRequest2 inValue = new SetRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set1;
            SetResponse2 retVal = ((DataConfig_PortType)(this)).Set(inValue);
            return retVal.SetResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetResponse2> DataConfig_PortType.SetAsync(SetRequest2 request) {
            return base.Channel.SetAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetResponse2> SetAsync(AuthenticationInfo AuthenticationInfo, InputMapping31 Set) {
            SetRequest2 inValue = new SetRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set;
            return ((DataConfig_PortType)(this)).SetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse9 DataConfig_PortType.GetList(GetListRequest9 request) {
            return base.Channel.GetList(request);
        }
        
        public OutputMapping5GetListValues[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping59 GetList1) {
            GetListRequest9 inValue = new GetListRequest9();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse9 retVal = ((DataConfig_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse9> DataConfig_PortType.GetListAsync(GetListRequest9 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse9> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping59 GetList) {
            GetListRequest9 inValue = new GetListRequest9();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((DataConfig_PortType)(this)).GetListAsync(inValue);
        }
    }
}
