namespace RENVADEX.Core.SOAP.Remedy.SRM {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SRM_WorkInfo_PortTypeClient : System.ServiceModel.ClientBase<SRM_WorkInfo_PortType>, SRM_WorkInfo_PortType {
        
        public SRM_WorkInfo_PortTypeClient() {
        }
        
        public SRM_WorkInfo_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SRM_WorkInfo_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SRM_WorkInfo_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SRM_WorkInfo_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse SRM_WorkInfo_PortType.Create(CreateRequest request) {
            return base.Channel.Create(request);
        }
        
        public OutputMapping8 Create(AuthenticationInfo AuthenticationInfo, InputMapping8 Create1) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create1;
            CreateResponse retVal = ((SRM_WorkInfo_PortType)(this)).Create(inValue);
            return retVal.CreateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse> SRM_WorkInfo_PortType.CreateAsync(CreateRequest request) {
            return base.Channel.CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateResponse> CreateAsync(AuthenticationInfo AuthenticationInfo, InputMapping8 Create) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create;
            return ((SRM_WorkInfo_PortType)(this)).CreateAsync(inValue);
        }
    }
}
