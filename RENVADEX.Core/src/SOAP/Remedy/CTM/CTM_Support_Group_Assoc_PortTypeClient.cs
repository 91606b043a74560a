namespace RENVADEX.Core.SOAP.Remedy.CTM {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class CTM_Support_Group_Assoc_PortTypeClient : System.ServiceModel.ClientBase<CTM_Support_Group_Assoc_PortType>, CTM_Support_Group_Assoc_PortType {
        
        public CTM_Support_Group_Assoc_PortTypeClient() {
        }
        
        public CTM_Support_Group_Assoc_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CTM_Support_Group_Assoc_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CTM_Support_Group_Assoc_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CTM_Support_Group_Assoc_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse2 CTM_Support_Group_Assoc_PortType.GetList(GetListRequest2 request) {
            return base.Channel.GetList(request);
        }
        
        public SupportGroupAssoc[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList1) {
            GetListRequest2 inValue = new GetListRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse2 retVal = ((CTM_Support_Group_Assoc_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse2> CTM_Support_Group_Assoc_PortType.GetListAsync(GetListRequest2 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse2> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList) {
            GetListRequest2 inValue = new GetListRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((CTM_Support_Group_Assoc_PortType)(this)).GetListAsync(inValue);
        }
    }
}
