namespace RENVADEX.Core.SOAP.Remedy.COM {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class COM_Company_PortTypeClient : System.ServiceModel.ClientBase<COM_Company_PortType>, COM_Company_PortType {
        
        public COM_Company_PortTypeClient() {
        }
        
        public COM_Company_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COM_Company_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COM_Company_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COM_Company_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse COM_Company_PortType.GetList(GetListRequest request) {
            return base.Channel.GetList(request);
        }
        
        public CompanyEntry[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList1) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse retVal = ((COM_Company_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse> COM_Company_PortType.GetListAsync(GetListRequest request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((COM_Company_PortType)(this)).GetListAsync(inValue);
        }
    }
}
