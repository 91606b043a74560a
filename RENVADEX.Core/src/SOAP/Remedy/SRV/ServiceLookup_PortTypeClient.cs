#pragma warning disable 1591

namespace RENVADEX.Core.SOAP.Remedy.SRV
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceLookup_PortTypeClient : System.ServiceModel.ClientBase<ServiceLookup_PortType>, ServiceLookup_PortType
    {
        public ServiceLookup_PortTypeClient()
        {
        }

        public ServiceLookup_PortTypeClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public ServiceLookup_PortTypeClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceLookup_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceLookup_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceResponse ServiceLookup_PortType.Service(ServiceRequest request)
        {
            return base.Channel.Service(request);
        }

        public OutputMapping4 Service(AuthenticationInfo AuthenticationInfo, InputMapping4 Service1)
        {
            ServiceRequest inValue = new ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Service = Service1;
            ServiceResponse retVal = ((ServiceLookup_PortType)(this)).Service(inValue);
            return retVal.ServiceResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ServiceResponse> ServiceLookup_PortType.ServiceAsync(ServiceRequest request)
        {
            return base.Channel.ServiceAsync(request);
        }

        public System.Threading.Tasks.Task<ServiceResponse> ServiceAsync(AuthenticationInfo AuthenticationInfo, InputMapping4 Service)
        {
            ServiceRequest inValue = new ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Service = Service;
            return ((ServiceLookup_PortType)(this)).ServiceAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPriorityResponse ServiceLookup_PortType.GetPriority(GetPriorityRequest request)
        {
            return base.Channel.GetPriority(request);
        }

        public OutputMapping6 GetPriority(AuthenticationInfo AuthenticationInfo, InputMapping6 GetPriority1)
        {
            GetPriorityRequest inValue = new GetPriorityRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetPriority = GetPriority1;
            GetPriorityResponse retVal = ((ServiceLookup_PortType)(this)).GetPriority(inValue);
            return retVal.GetPriorityResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetPriorityResponse> ServiceLookup_PortType.GetPriorityAsync(GetPriorityRequest request)
        {
            return base.Channel.GetPriorityAsync(request);
        }

        public System.Threading.Tasks.Task<GetPriorityResponse> GetPriorityAsync(AuthenticationInfo AuthenticationInfo, InputMapping6 GetPriority)
        {
            GetPriorityRequest inValue = new GetPriorityRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetPriority = GetPriority;
            return ((ServiceLookup_PortType)(this)).GetPriorityAsync(inValue);
        }
    }
}
#pragma warning restore 1591
