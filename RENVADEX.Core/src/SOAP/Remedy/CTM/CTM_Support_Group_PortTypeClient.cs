namespace RENVADEX.Core.SOAP.Remedy.CTM {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CTM_Support_Group_PortTypeClient : System.ServiceModel.ClientBase<CTM_Support_Group_PortType>, CTM_Support_Group_PortType {
        
        public CTM_Support_Group_PortTypeClient() {
        }
        
        public CTM_Support_Group_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CTM_Support_Group_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CTM_Support_Group_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CTM_Support_Group_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResponse1 CTM_Support_Group_PortType.Get(GetRequest1 request) {
            return base.Channel.Get(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetResponse1> CTM_Support_Group_PortType.GetAsync(GetRequest1 request) {
            return base.Channel.GetAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse1 CTM_Support_Group_PortType.GetList(GetListRequest1 request) {
            return base.Channel.GetList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse1> CTM_Support_Group_PortType.GetListAsync(GetListRequest1 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public OutputMapping21 Get(AuthenticationInfo AuthenticationInfo, InputMapping21 Get1) {
            GetRequest1 inValue = new GetRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get1;
            GetResponse1 retVal = ((CTM_Support_Group_PortType)(this)).Get(inValue);
            return retVal.GetResponse;
        }
        
        public System.Threading.Tasks.Task<GetResponse1> GetAsync(AuthenticationInfo AuthenticationInfo, InputMapping21 Get) {
            GetRequest1 inValue = new GetRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get;
            return ((CTM_Support_Group_PortType)(this)).GetAsync(inValue);
        }
        
        public SupportGroup[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList1) {
            GetListRequest1 inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse1 retVal = ((CTM_Support_Group_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        public System.Threading.Tasks.Task<GetListResponse1> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList) {
            GetListRequest1 inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((CTM_Support_Group_PortType)(this)).GetListAsync(inValue);
        }
    }
}
