namespace RENVADEX.Core.SOAP.Remedy.SRV
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OBO_SVC_PortTypeClient : System.ServiceModel.ClientBase<OBO_SVC_PortType>, OBO_SVC_PortType
    {
        public OBO_SVC_PortTypeClient()
        {
        }

        public OBO_SVC_PortTypeClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public OBO_SVC_PortTypeClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OBO_SVC_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OBO_SVC_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceResponse1 OBO_SVC_PortType.Service(ServiceRequest1 request)
        {
            return base.Channel.Service(request);
        }
        
        public OutputMapping41 Service(AuthenticationInfo AuthenticationInfo, InputMapping41 Service1)
        {
            ServiceRequest1 inValue = new ServiceRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Service = Service1;
            ServiceResponse1 retVal = ((OBO_SVC_PortType)(this)).Service(inValue);
            return retVal.ServiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceResponse1> OBO_SVC_PortType.ServiceAsync(ServiceRequest1 request)
        {
            return base.Channel.ServiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<ServiceResponse1> ServiceAsync(AuthenticationInfo AuthenticationInfo, InputMapping41 Service)
        {
            ServiceRequest1 inValue = new ServiceRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Service = Service;
            return ((OBO_SVC_PortType)(this)).ServiceAsync(inValue);
        }
    }
}
