#pragma warning disable 1591

namespace RENVADEX.Core.SOAP.Remedy.HPD {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HPD_TemplateSPGAssocLookup_PortTypeClient : System.ServiceModel.ClientBase<HPD_TemplateSPGAssocLookup_PortType>, HPD_TemplateSPGAssocLookup_PortType {
        
        public HPD_TemplateSPGAssocLookup_PortTypeClient() {
        }
        
        public HPD_TemplateSPGAssocLookup_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HPD_TemplateSPGAssocLookup_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_TemplateSPGAssocLookup_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_TemplateSPGAssocLookup_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse2 HPD_TemplateSPGAssocLookup_PortType.GetList(GetListRequest2 request) {
            return base.Channel.GetList(request);
        }
        
        public IncidentTemplateSPGAssoc[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList1) {
            GetListRequest2 inValue = new GetListRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse2 retVal = ((HPD_TemplateSPGAssocLookup_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse2> HPD_TemplateSPGAssocLookup_PortType.GetListAsync(GetListRequest2 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse2> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList) {
            GetListRequest2 inValue = new GetListRequest2();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((HPD_TemplateSPGAssocLookup_PortType)(this)).GetListAsync(inValue);
        }
    }
}

#pragma warning restore 1591
