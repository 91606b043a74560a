namespace RENVADEX.Core.SOAP.Remedy.DATA {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserRegistry_PortTypeClient : System.ServiceModel.ClientBase<UserRegistry_PortType>, UserRegistry_PortType {
        
        public UserRegistry_PortTypeClient() {
        }
        
        public UserRegistry_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserRegistry_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserRegistry_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserRegistry_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse UserRegistry_PortType.Create(CreateRequest request) {
            return base.Channel.Create(request);
        }
        
        public OutputMapping1 Create(AuthenticationInfo AuthenticationInfo, InputMapping1 Create1) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create1;
            return ((UserRegistry_PortType)(this)).Create(inValue).CreateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse> UserRegistry_PortType.CreateAsync(CreateRequest request) {
            return base.Channel.CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateResponse> CreateAsync(AuthenticationInfo AuthenticationInfo, InputMapping1 Create) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create;
            return ((UserRegistry_PortType)(this)).CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse1 UserRegistry_PortType.GetList(GetListRequest1 request) {
            return base.Channel.GetList(request);
        }
        
        public UserRegistry[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping61 GetList1) {
            GetListRequest1 inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            return ((UserRegistry_PortType)(this)).GetList(inValue).GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse1> UserRegistry_PortType.GetListAsync(GetListRequest1 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse1> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping61 GetList) {
            GetListRequest1 inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((UserRegistry_PortType)(this)).GetListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResponse UserRegistry_PortType.Set(SetRequest request) {
            return base.Channel.Set(request);
        }
        
        public OutputMapping3 Set(AuthenticationInfo AuthenticationInfo, InputMapping3 Set1) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set1;
            return ((UserRegistry_PortType)(this)).Set(inValue).SetResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetResponse> UserRegistry_PortType.SetAsync(SetRequest request) {
            return base.Channel.SetAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetResponse> SetAsync(AuthenticationInfo AuthenticationInfo, InputMapping3 Set) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set;
            return ((UserRegistry_PortType)(this)).SetAsync(inValue);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FormFieldEnumValuesLookup_PortTypeClient : System.ServiceModel.ClientBase<FormFieldEnumValuesLookup_PortType>, FormFieldEnumValuesLookup_PortType {
        
        public FormFieldEnumValuesLookup_PortTypeClient() {
        }
        
        public FormFieldEnumValuesLookup_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FormFieldEnumValuesLookup_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FormFieldEnumValuesLookup_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FormFieldEnumValuesLookup_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse2 FormFieldEnumValuesLookup_PortType.GetList(GetListRequest2 request) {
            return base.Channel.GetList(request);
        }
        
        public OutputMapping5EnumValues[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList1) {
            GetListRequest2 inValue = new GetListRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            return ((FormFieldEnumValuesLookup_PortType)(this)).GetList(inValue).GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse2> FormFieldEnumValuesLookup_PortType.GetListAsync(GetListRequest2 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse2> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList) {
            GetListRequest2 inValue = new GetListRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((FormFieldEnumValuesLookup_PortType)(this)).GetListAsync(inValue);
        }
    }
}
