namespace RENVADEX.Core.SOAP.Remedy.DATA {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DataString_PortTypeClient : System.ServiceModel.ClientBase<DataString_PortType>, DataString_PortType {
        
        public DataString_PortTypeClient() {
        }
        
        public DataString_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataString_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataString_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataString_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse3 DataString_PortType.Create(CreateRequest3 request) {
            return base.Channel.Create(request);
        }
        
        public OutputMapping12 Create(AuthenticationInfo AuthenticationInfo, InputMapping12 Create1) {
            CreateRequest3 inValue = new CreateRequest3();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create1;
            CreateResponse3 retVal = ((DataString_PortType)(this)).Create(inValue);
            return retVal.CreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse3> DataString_PortType.CreateAsync(CreateRequest3 request) {
            return base.Channel.CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateResponse3> CreateAsync(AuthenticationInfo AuthenticationInfo, InputMapping12 Create) {
            CreateRequest3 inValue = new CreateRequest3();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create;
            return ((DataString_PortType)(this)).CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResponse1 DataString_PortType.Get(GetRequest1 request) {
            return base.Channel.Get(request);
        }
        
        public OutputMapping21 Get(AuthenticationInfo AuthenticationInfo, InputMapping21 Get1) {
            GetRequest1 inValue = new GetRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get1;
            GetResponse1 retVal = ((DataString_PortType)(this)).Get(inValue);
            return retVal.GetResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetResponse1> DataString_PortType.GetAsync(GetRequest1 request) {
            return base.Channel.GetAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetResponse1> GetAsync(AuthenticationInfo AuthenticationInfo, InputMapping21 Get) {
            GetRequest1 inValue = new GetRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get;
            return ((DataString_PortType)(this)).GetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResponse3 DataString_PortType.Set(SetRequest3 request) {
            return base.Channel.Set(request);
        }
        
        public OutputMapping32 Set(AuthenticationInfo AuthenticationInfo, InputMapping32 Set1) {
            SetRequest3 inValue = new SetRequest3();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set1;
            SetResponse3 retVal = ((DataString_PortType)(this)).Set(inValue);
            return retVal.SetResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetResponse3> DataString_PortType.SetAsync(SetRequest3 request) {
            return base.Channel.SetAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetResponse3> SetAsync(AuthenticationInfo AuthenticationInfo, InputMapping32 Set) {
            SetRequest3 inValue = new SetRequest3();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set;
            return ((DataString_PortType)(this)).SetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse10 DataString_PortType.GetList(GetListRequest10 request) {
            return base.Channel.GetList(request);
        }
        
        public OutputMapping5String[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping510 GetList1) {
            GetListRequest10 inValue = new GetListRequest10();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse10 retVal = ((DataString_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse10> DataString_PortType.GetListAsync(GetListRequest10 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse10> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping510 GetList) {
            GetListRequest10 inValue = new GetListRequest10();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((DataString_PortType)(this)).GetListAsync(inValue);
        }
    }
}
