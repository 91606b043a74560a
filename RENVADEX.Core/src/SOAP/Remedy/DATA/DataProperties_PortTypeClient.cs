#pragma warning disable 1591

namespace RENVADEX.Core.SOAP.Remedy.DATA
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DataProperties_PortTypeClient : System.ServiceModel.ClientBase<DataProperties_PortType>, DataProperties_PortType
    {
        
        public DataProperties_PortTypeClient()
        {
        }
        
        public DataProperties_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public DataProperties_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public DataProperties_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public DataProperties_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse3 DataProperties_PortType.GetList(GetListRequest3 request)
        {
            return base.Channel.GetList(request);
        }
        
        public FieldProperty[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList1)
        {
            GetListRequest3 inValue = new GetListRequest3();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse3 retVal = ((DataProperties_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse3> DataProperties_PortType.GetListAsync(GetListRequest3 request)
        {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse3> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList)
        {
            GetListRequest3 inValue = new GetListRequest3();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((DataProperties_PortType)(this)).GetListAsync(inValue);
        }
    }
}
#pragma warning restore 1591
