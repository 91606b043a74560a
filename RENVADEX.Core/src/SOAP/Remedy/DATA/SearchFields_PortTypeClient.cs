namespace RENVADEX.Core.SOAP.Remedy.DATA {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SearchFields_PortTypeClient : System.ServiceModel.ClientBase<SearchFields_PortType>, SearchFields_PortType {
        
        public SearchFields_PortTypeClient() {
        }
        
        public SearchFields_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SearchFields_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SearchFields_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SearchFields_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse11 SearchFields_PortType.GetList(GetListRequest11 request) {
            return base.Channel.GetList(request);
        }
        
        public SearchField[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping511 GetList1) {
            GetListRequest11 inValue = new GetListRequest11();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse11 retVal = ((SearchFields_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse11> SearchFields_PortType.GetListAsync(GetListRequest11 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse11> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping511 GetList) {
            GetListRequest11 inValue = new GetListRequest11();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((SearchFields_PortType)(this)).GetListAsync(inValue);
        }
    }
}
