namespace RENVADEX.Core.SOAP.Remedy.HPD {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HPD_TemplateInterface_PortPortTypeClient : System.ServiceModel.ClientBase<HPD_TemplateInterface_PortPortType>, HPD_TemplateInterface_PortPortType {
        
        public HPD_TemplateInterface_PortPortTypeClient() {
        }
        
        public HPD_TemplateInterface_PortPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HPD_TemplateInterface_PortPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_TemplateInterface_PortPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_TemplateInterface_PortPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse HPD_TemplateInterface_PortPortType.Create(CreateRequest request) {
            return base.Channel.Create(request);
        }
        
        public OutputMapping11 Create(AuthenticationInfo AuthenticationInfo, InputMapping11 Create1) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create1;
            CreateResponse retVal = ((HPD_TemplateInterface_PortPortType)(this)).Create(inValue);
            return retVal.CreateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse> HPD_TemplateInterface_PortPortType.CreateAsync(CreateRequest request) {
            return base.Channel.CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateResponse> CreateAsync(AuthenticationInfo AuthenticationInfo, InputMapping11 Create) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create;
            return ((HPD_TemplateInterface_PortPortType)(this)).CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResponse1 HPD_TemplateInterface_PortPortType.Get(GetRequest1 request) {
            return base.Channel.Get(request);
        }
        
        public OutputMapping2 Get(AuthenticationInfo AuthenticationInfo, InputMapping2 Get1) {
            GetRequest1 inValue = new GetRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get1;
            GetResponse1 retVal = ((HPD_TemplateInterface_PortPortType)(this)).Get(inValue);
            return retVal.GetResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetResponse1> HPD_TemplateInterface_PortPortType.GetAsync(GetRequest1 request) {
            return base.Channel.GetAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetResponse1> GetAsync(AuthenticationInfo AuthenticationInfo, InputMapping2 Get) {
            GetRequest1 inValue = new GetRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get;
            return ((HPD_TemplateInterface_PortPortType)(this)).GetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResponse HPD_TemplateInterface_PortPortType.Set(SetRequest request) {
            return base.Channel.Set(request);
        }
        
        public OutputMapping3 Set(AuthenticationInfo AuthenticationInfo, InputMapping3 Set1) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set1;
            SetResponse retVal = ((HPD_TemplateInterface_PortPortType)(this)).Set(inValue);
            return retVal.SetResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetResponse> HPD_TemplateInterface_PortPortType.SetAsync(SetRequest request) {
            return base.Channel.SetAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetResponse> SetAsync(AuthenticationInfo AuthenticationInfo, InputMapping3 Set) {
            SetRequest inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set;
            return ((HPD_TemplateInterface_PortPortType)(this)).SetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceResponse HPD_TemplateInterface_PortPortType.Service(ServiceRequest request) {
            return base.Channel.Service(request);
        }
        
        public OutputMapping4 Service(AuthenticationInfo AuthenticationInfo, InputMapping4 Service1) {
            ServiceRequest inValue = new ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Service = Service1;
            ServiceResponse retVal = ((HPD_TemplateInterface_PortPortType)(this)).Service(inValue);
            return retVal.ServiceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceResponse> HPD_TemplateInterface_PortPortType.ServiceAsync(ServiceRequest request) {
            return base.Channel.ServiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceResponse> ServiceAsync(AuthenticationInfo AuthenticationInfo, InputMapping4 Service) {
            ServiceRequest inValue = new ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Service = Service;
            return ((HPD_TemplateInterface_PortPortType)(this)).ServiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse1 HPD_TemplateInterface_PortPortType.GetList(GetListRequest1 request) {
            return base.Channel.GetList(request);
        }
        
        public IncidentTemplate[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList1) {
            GetListRequest1 inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse1 retVal = ((HPD_TemplateInterface_PortPortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse1> HPD_TemplateInterface_PortPortType.GetListAsync(GetListRequest1 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse1> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList) {
            GetListRequest1 inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((HPD_TemplateInterface_PortPortType)(this)).GetListAsync(inValue);
        }
    }
}
