namespace RENVADEX.Core.SOAP.Remedy.DATA {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class xaml_PortTypeClient : System.ServiceModel.ClientBase<xaml_PortType>, xaml_PortType {
        
        public xaml_PortTypeClient() {
        }
        
        public xaml_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public xaml_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public xaml_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public xaml_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse7 xaml_PortType.GetList(GetListRequest7 request) {
            return base.Channel.GetList(request);
        }
        
        public XamlTemplate[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping57 GetList1) {
            GetListRequest7 inValue = new GetListRequest7();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse7 retVal = ((xaml_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse7> xaml_PortType.GetListAsync(GetListRequest7 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse7> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping57 GetList) {
            GetListRequest7 inValue = new GetListRequest7();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((xaml_PortType)(this)).GetListAsync(inValue);
        }
    }
}
