namespace RENVADEX.Core.SOAP.Remedy.SLM
{
    using System.ServiceModel;
    using System.CodeDom.Compiler;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SLM_Measurement_PortTypeClient : System.ServiceModel.ClientBase<SLM_Measurement_PortType>, SLM_Measurement_PortType
    {
        
        public SLM_Measurement_PortTypeClient()
        {
        }
        
        public SLM_Measurement_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public SLM_Measurement_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SLM_Measurement_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SLM_Measurement_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse SLM_Measurement_PortType.GetList(GetListRequest request)
        {
            return base.Channel.GetList(request);
        }
        
        public SLM_Measurement[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList1)
        {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse retVal = ((SLM_Measurement_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse> SLM_Measurement_PortType.GetListAsync(GetListRequest request)
        {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList)
        {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((SLM_Measurement_PortType)(this)).GetListAsync(inValue);
        }
    }
}
