namespace RENVADEX.Core.SOAP.Remedy.SLM {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-SLM_Measurement")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-SLM_Measurement", Order=0)]
        public InputMapping5 GetList;
        
        public GetListRequest() {
        }
        
        public GetListRequest(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetListResponse", Namespace="urn:MSO-SLM_Measurement", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SLM_Measurement", IsNullable=false)]
        public SLM_Measurement[] GetListResponse1;
        
        public GetListResponse() {
        }
        
        public GetListResponse(SLM_Measurement[] GetListResponse1) {
            this.GetListResponse1 = GetListResponse1;
        }
    }
}
