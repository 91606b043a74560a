namespace RENVADEX.Core.SOAP.Remedy.CHG {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CHG_ChangeInterface_Create_PortTypeClient : System.ServiceModel.ClientBase<CHG_ChangeInterface_Create_PortType>, CHG_ChangeInterface_Create_PortType {
        
        /// <remarks/>
        public CHG_ChangeInterface_Create_PortTypeClient() {
        }
        
        /// <remarks/>
        public CHG_ChangeInterface_Create_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public CHG_ChangeInterface_Create_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CHG_ChangeInterface_Create_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CHG_ChangeInterface_Create_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse CHG_ChangeInterface_Create_PortType.Create(CreateRequest request) {
            return base.Channel.Create(request);
        }
        
        /// <remarks/>
        public CreateOutputMap Create(AuthenticationInfo AuthenticationInfo, CreateInputMap Create1) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create1;
            CreateResponse retVal = ((CHG_ChangeInterface_Create_PortType)(this)).Create(inValue);
            return retVal.CreateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse> CHG_ChangeInterface_Create_PortType.CreateAsync(CreateRequest request) {
            return base.Channel.CreateAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<CreateResponse> CreateAsync(AuthenticationInfo AuthenticationInfo, CreateInputMap Create) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create;
            return ((CHG_ChangeInterface_Create_PortType)(this)).CreateAsync(inValue);
        }
    }
}
