namespace RENVADEX.Core.SOAP.Remedy.CTM {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PeoplePortTypeClient : System.ServiceModel.ClientBase<PeoplePortType>, PeoplePortType {
        
        public PeoplePortTypeClient() {
        }
        
        public PeoplePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PeoplePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PeoplePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PeoplePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse PeoplePortType.Create(CreateRequest request) {
            return base.Channel.Create(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse> PeoplePortType.CreateAsync(CreateRequest request) {
            return base.Channel.CreateAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResponse PeoplePortType.Get(GetRequest request) {
            return base.Channel.Get(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetResponse> PeoplePortType.GetAsync(GetRequest request) {
            return base.Channel.GetAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResponse PeoplePortType.Set(SetRequest request) {
            return base.Channel.Set(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetResponse> PeoplePortType.SetAsync(SetRequest request) {
            return base.Channel.SetAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse PeoplePortType.GetList(GetListRequest request) {
            return base.Channel.GetList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse> PeoplePortType.GetListAsync(GetListRequest request) {
            return base.Channel.GetListAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPeopleLightResponse PeoplePortType.GetPeopleLight(GetPeopleLightRequest request) {
            return base.Channel.GetPeopleLight(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetPeopleLightResponse> PeoplePortType.GetPeopleLightAsync(GetPeopleLightRequest request) {
            return base.Channel.GetPeopleLightAsync(request);
        }
        
        public OutputMapping1 Create(AuthenticationInfo AuthenticationInfo, InputMapping1 Create1) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create1;
            CreateResponse retVal = ((PeoplePortType)(this)).Create(inValue);
            return retVal.CreateResponse1;
        }
        
        public System.Threading.Tasks.Task<CreateResponse> CreateAsync(AuthenticationInfo AuthenticationInfo, InputMapping1 Create) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create;
            return ((PeoplePortType)(this)).CreateAsync(inValue);
        }
        
        public People[] Get(AuthenticationInfo AuthenticationInfo, InputMapping2 Get1) {
            GetRequest inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get1;
            GetResponse retVal = ((PeoplePortType)(this)).Get(inValue);
            return retVal.GetResponse1;
        }
        
        public System.Threading.Tasks.Task<GetResponse> GetAsync(AuthenticationInfo AuthenticationInfo, InputMapping2 Get) {
            GetRequest inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get;
            return ((PeoplePortType)(this)).GetAsync(inValue);
        }
        
        public OutputMapping3 Set(AuthenticationInfo AuthenticationInfo, InputMapping3 Set1) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set1;
            SetResponse retVal = ((PeoplePortType)(this)).Set(inValue);
            return retVal.SetResponse1;
        }
        
        public System.Threading.Tasks.Task<SetResponse> SetAsync(AuthenticationInfo AuthenticationInfo, InputMapping3 Set) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set;
            return ((PeoplePortType)(this)).SetAsync(inValue);
        }
        
        public People[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList1) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse retVal = ((PeoplePortType)(this)).GetList(inValue);
            return retVal.GetListResponse1;
        }
        
        public System.Threading.Tasks.Task<GetListResponse> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((PeoplePortType)(this)).GetListAsync(inValue);
        }
        
        public PeopleLight[] GetPeopleLight(AuthenticationInfo AuthenticationInfo, InputMapping6 GetPeopleLight1) {
            GetPeopleLightRequest inValue = new GetPeopleLightRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetPeopleLight = GetPeopleLight1;
            GetPeopleLightResponse retVal = ((PeoplePortType)(this)).GetPeopleLight(inValue);
            return retVal.GetPeopleLightResponse1;
        }
        
        public System.Threading.Tasks.Task<GetPeopleLightResponse> GetPeopleLightAsync(AuthenticationInfo AuthenticationInfo, InputMapping6 GetPeopleLight) {
            GetPeopleLightRequest inValue = new GetPeopleLightRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetPeopleLight = GetPeopleLight;
            return ((PeoplePortType)(this)).GetPeopleLightAsync(inValue);
        }
    }
}
