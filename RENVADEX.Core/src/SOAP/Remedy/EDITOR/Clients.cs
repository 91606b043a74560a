namespace RENVADEX.Core.SOAP.Remedy.EDITOR {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ArField_PortTypeClient : System.ServiceModel.ClientBase<ArField_PortType>, ArField_PortType {
        
        public ArField_PortTypeClient() {
        }
        
        public ArField_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ArField_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ArField_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ArField_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse3 ArField_PortType.GetList(GetListRequest3 request) {
            return base.Channel.GetList(request);
        }
        
        public ArField[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList1) {
            GetListRequest3 inValue = new GetListRequest3();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse3 retVal = ((ArField_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse3> ArField_PortType.GetListAsync(GetListRequest3 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse3> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList) {
            GetListRequest3 inValue = new GetListRequest3();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((ArField_PortType)(this)).GetListAsync(inValue);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EDITOR_Properties_PortTypeClient : System.ServiceModel.ClientBase<EDITOR_Properties_PortType>, EDITOR_Properties_PortType {
        
        public EDITOR_Properties_PortTypeClient() {
        }
        
        public EDITOR_Properties_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EDITOR_Properties_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EDITOR_Properties_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EDITOR_Properties_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse EDITOR_Properties_PortType.Create(CreateRequest request) {
            return base.Channel.Create(request);
        }
        
        public OutputMapping1 Create(AuthenticationInfo AuthenticationInfo, InputMapping1 Create1) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create1;
            CreateResponse retVal = ((EDITOR_Properties_PortType)(this)).Create(inValue);
            return retVal.CreateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse> EDITOR_Properties_PortType.CreateAsync(CreateRequest request) {
            return base.Channel.CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateResponse> CreateAsync(AuthenticationInfo AuthenticationInfo, InputMapping1 Create) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create;
            return ((EDITOR_Properties_PortType)(this)).CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResponse EDITOR_Properties_PortType.Set(SetRequest request) {
            return base.Channel.Set(request);
        }
        
        public OutputMapping3 Set(AuthenticationInfo AuthenticationInfo, InputMapping3 Set1) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set1;
            SetResponse retVal = ((EDITOR_Properties_PortType)(this)).Set(inValue);
            return retVal.SetResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetResponse> EDITOR_Properties_PortType.SetAsync(SetRequest request) {
            return base.Channel.SetAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetResponse> SetAsync(AuthenticationInfo AuthenticationInfo, InputMapping3 Set) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set;
            return ((EDITOR_Properties_PortType)(this)).SetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse EDITOR_Properties_PortType.GetList(GetListRequest request) {
            return base.Channel.GetList(request);
        }
        
        public ArProperty[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList1) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse retVal = ((EDITOR_Properties_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse> EDITOR_Properties_PortType.GetListAsync(GetListRequest request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((EDITOR_Properties_PortType)(this)).GetListAsync(inValue);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ViewDefinitions_PortTypeClient : System.ServiceModel.ClientBase<ViewDefinitions_PortType>, ViewDefinitions_PortType {
        
        public ViewDefinitions_PortTypeClient() {
        }
        
        public ViewDefinitions_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ViewDefinitions_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ViewDefinitions_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ViewDefinitions_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse1 ViewDefinitions_PortType.Create(CreateRequest1 request) {
            return base.Channel.Create(request);
        }
        
        public OutputMapping11 Create(AuthenticationInfo AuthenticationInfo, InputMapping11 Create1) {
            CreateRequest1 inValue = new CreateRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create1;
            CreateResponse1 retVal = ((ViewDefinitions_PortType)(this)).Create(inValue);
            return retVal.CreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse1> ViewDefinitions_PortType.CreateAsync(CreateRequest1 request) {
            return base.Channel.CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateResponse1> CreateAsync(AuthenticationInfo AuthenticationInfo, InputMapping11 Create) {
            CreateRequest1 inValue = new CreateRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create;
            return ((ViewDefinitions_PortType)(this)).CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResponse1 ViewDefinitions_PortType.Set(SetRequest1 request) {
            return base.Channel.Set(request);
        }
        
        public OutputMapping31 Set(AuthenticationInfo AuthenticationInfo, InputMapping31 Set1) {
            SetRequest1 inValue = new SetRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set1;
            SetResponse1 retVal = ((ViewDefinitions_PortType)(this)).Set(inValue);
            return retVal.SetResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetResponse1> ViewDefinitions_PortType.SetAsync(SetRequest1 request) {
            return base.Channel.SetAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetResponse1> SetAsync(AuthenticationInfo AuthenticationInfo, InputMapping31 Set) {
            SetRequest1 inValue = new SetRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set;
            return ((ViewDefinitions_PortType)(this)).SetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse4 ViewDefinitions_PortType.GetList(GetListRequest4 request) {
            return base.Channel.GetList(request);
        }
        
        public ArViewProperty[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping53 GetList1) {
            GetListRequest4 inValue = new GetListRequest4();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse4 retVal = ((ViewDefinitions_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse4> ViewDefinitions_PortType.GetListAsync(GetListRequest4 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse4> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping53 GetList) {
            GetListRequest4 inValue = new GetListRequest4();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((ViewDefinitions_PortType)(this)).GetListAsync(inValue);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class arcontainerLookup_PortTypeClient : System.ServiceModel.ClientBase<arcontainerLookup_PortType>, arcontainerLookup_PortType {
        
        public arcontainerLookup_PortTypeClient() {
        }
        
        public arcontainerLookup_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public arcontainerLookup_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public arcontainerLookup_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public arcontainerLookup_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse2 arcontainerLookup_PortType.GetList(GetListRequest2 request) {
            return base.Channel.GetList(request);
        }
        
        public ArReference[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList1) {
            GetListRequest2 inValue = new GetListRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse2 retVal = ((arcontainerLookup_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse2> arcontainerLookup_PortType.GetListAsync(GetListRequest2 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse2> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList) {
            GetListRequest2 inValue = new GetListRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((arcontainerLookup_PortType)(this)).GetListAsync(inValue);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class arcontainer_PortTypeClient : System.ServiceModel.ClientBase<arcontainer_PortType>, arcontainer_PortType {
        
        public arcontainer_PortTypeClient() {
        }
        
        public arcontainer_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public arcontainer_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public arcontainer_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public arcontainer_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse1 arcontainer_PortType.GetList(GetListRequest1 request) {
            return base.Channel.GetList(request);
        }
        
        public ArContainer[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping6 GetList1) {
            GetListRequest1 inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse1 retVal = ((arcontainer_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse1> arcontainer_PortType.GetListAsync(GetListRequest1 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse1> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping6 GetList) {
            GetListRequest1 inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((arcontainer_PortType)(this)).GetListAsync(inValue);
        }
    }
}
