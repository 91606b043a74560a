namespace RENVADEX.Core.SOAP.Remedy.DATA {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Providers_PortTypeClient : System.ServiceModel.ClientBase<Providers_PortType>, Providers_PortType {
        
        public Providers_PortTypeClient() {
        }
        
        public Providers_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Providers_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Providers_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Providers_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse5 Providers_PortType.GetList(GetListRequest5 request) {
            return base.Channel.GetList(request);
        }
        
        public DataProvider[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping54 GetList1) {
            GetListRequest5 inValue = new GetListRequest5();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse5 retVal = ((Providers_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse5> Providers_PortType.GetListAsync(GetListRequest5 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse5> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping54 GetList) {
            GetListRequest5 inValue = new GetListRequest5();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((Providers_PortType)(this)).GetListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse1 Providers_PortType.Create(CreateRequest1 request) {
            return base.Channel.Create(request);
        }
        
        public OutputMapping62 Create(AuthenticationInfo AuthenticationInfo, InputMapping62 Create1) {
            CreateRequest1 inValue = new CreateRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create1;
            CreateResponse1 retVal = ((Providers_PortType)(this)).Create(inValue);
            return retVal.CreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse1> Providers_PortType.CreateAsync(CreateRequest1 request) {
            return base.Channel.CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateResponse1> CreateAsync(AuthenticationInfo AuthenticationInfo, InputMapping62 Create) {
            CreateRequest1 inValue = new CreateRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create;
            return ((Providers_PortType)(this)).CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResponse1 Providers_PortType.Set(SetRequest1 request) {
            return base.Channel.Set(request);
        }
        
        public OutputMapping7 Set(AuthenticationInfo AuthenticationInfo, InputMapping7 Set1) {
            SetRequest1 inValue = new SetRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set1;
            SetResponse1 retVal = ((Providers_PortType)(this)).Set(inValue);
            return retVal.SetResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetResponse1> Providers_PortType.SetAsync(SetRequest1 request) {
            return base.Channel.SetAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetResponse1> SetAsync(AuthenticationInfo AuthenticationInfo, InputMapping7 Set) {
            SetRequest1 inValue = new SetRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set;
            return ((Providers_PortType)(this)).SetAsync(inValue);
        }
    }
}
