namespace RENVADEX.Core.SOAP.Remedy.DATA {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ClientScript_PortTypeClient : System.ServiceModel.ClientBase<ClientScript_PortType>, ClientScript_PortType {
        
        public ClientScript_PortTypeClient() {
        }
        
        public ClientScript_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClientScript_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientScript_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientScript_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse8 ClientScript_PortType.GetList(GetListRequest8 request) {
            return base.Channel.GetList(request);
        }
        
        public ClientScript[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping58 GetList1) {
            GetListRequest8 inValue = new GetListRequest8();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse8 retVal = ((ClientScript_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse8> ClientScript_PortType.GetListAsync(GetListRequest8 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse8> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping58 GetList) {
            GetListRequest8 inValue = new GetListRequest8();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((ClientScript_PortType)(this)).GetListAsync(inValue);
        }
    }
}
