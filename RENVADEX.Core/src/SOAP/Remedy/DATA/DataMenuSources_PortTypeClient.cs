#pragma warning disable 1591

namespace RENVADEX.Core.SOAP.Remedy.DATA
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DataMenuSources_PortTypeClient : System.ServiceModel.ClientBase<DataMenuSources_PortType>, DataMenuSources_PortType
    {
        public DataMenuSources_PortTypeClient()
        {
        }
        
        public DataMenuSources_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public DataMenuSources_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public DataMenuSources_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public DataMenuSources_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse4 DataMenuSources_PortType.GetList(GetListRequest4 request)
        {
            return base.Channel.GetList(request);
        }
        
        public MenuSource[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping53 GetList1)
        {
            GetListRequest4 inValue = new GetListRequest4();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse4 retVal = ((DataMenuSources_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse4> DataMenuSources_PortType.GetListAsync(GetListRequest4 request)
        {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse4> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping53 GetList)
        {
            GetListRequest4 inValue = new GetListRequest4();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((DataMenuSources_PortType)(this)).GetListAsync(inValue);
        }
    }
}
#pragma warning restore 1591
