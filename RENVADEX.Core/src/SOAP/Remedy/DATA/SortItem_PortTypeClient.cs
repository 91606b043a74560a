namespace RENVADEX.Core.SOAP.Remedy.DATA {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SortItem_PortTypeClient : System.ServiceModel.ClientBase<SortItem_PortType>, SortItem_PortType {
        
        public SortItem_PortTypeClient() {
        }
        
        public SortItem_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SortItem_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SortItem_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SortItem_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse12 SortItem_PortType.GetList(GetListRequest12 request) {
            return base.Channel.GetList(request);
        }
        
        public ARSortItem[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping512 GetList1) {
            GetListRequest12 inValue = new GetListRequest12();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse12 retVal = ((SortItem_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse12> SortItem_PortType.GetListAsync(GetListRequest12 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse12> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping512 GetList) {
            GetListRequest12 inValue = new GetListRequest12();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((SortItem_PortType)(this)).GetListAsync(inValue);
        }
    }
}
