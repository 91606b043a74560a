namespace RENVADEX.Core.SOAP.Remedy.WOI {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WOI_WorkOrderInterface_Create_PortTypeClient : System.ServiceModel.ClientBase<WOI_WorkOrderInterface_Create_PortType>, WOI_WorkOrderInterface_Create_PortType {
        
        public WOI_WorkOrderInterface_Create_PortTypeClient() {
        }
        
        public WOI_WorkOrderInterface_Create_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WOI_WorkOrderInterface_Create_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WOI_WorkOrderInterface_Create_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WOI_WorkOrderInterface_Create_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse WOI_WorkOrderInterface_Create_PortType.Create(CreateRequest request) {
            return base.Channel.Create(request);
        }
        
        public OutputMapping1 Create(AuthenticationInfo AuthenticationInfo, InputMapping1 Create1) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create1;
            CreateResponse retVal = ((WOI_WorkOrderInterface_Create_PortType)(this)).Create(inValue);
            return retVal.CreateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse> WOI_WorkOrderInterface_Create_PortType.CreateAsync(CreateRequest request) {
            return base.Channel.CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateResponse> CreateAsync(AuthenticationInfo AuthenticationInfo, InputMapping1 Create) {
            CreateRequest inValue = new CreateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Create = Create;
            return ((WOI_WorkOrderInterface_Create_PortType)(this)).CreateAsync(inValue);
        }
    }
}
