namespace RENVADEX.Core.SOAP.Remedy.AP {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-AP_Detail-Signature")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-AP_Detail-Signature", Order=0)]
        public InputMapping2 Get;
        
        public GetRequest() {
        }
        
        public GetRequest(AuthenticationInfo AuthenticationInfo, InputMapping2 Get) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Get = Get;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResponse", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", Order=0)]
        public OutputMapping2 GetResponse1;
        
        public GetResponse() {
        }
        
        public GetResponse(OutputMapping2 GetResponse1) {
            this.GetResponse1 = GetResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-AP_Detail-Signature")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-AP_Detail-Signature", Order=0)]
        public InputMapping3 Set;
        
        public SetRequest() {
        }
        
        public SetRequest(AuthenticationInfo AuthenticationInfo, InputMapping3 Set) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Set = Set;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetResponse", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", Order=0)]
        public Approval SetResponse1;
        
        public SetResponse() {
        }
        
        public SetResponse(Approval SetResponse1) {
            this.SetResponse1 = SetResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-AP_Detail-Signature")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-AP_Detail-Signature", Order=0)]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetListResponse", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Approval", IsNullable=false)]
        public OutputMapping5Approval[] GetListResponse1;
        
        public GetListResponse() {
        }
        
        public GetListResponse(OutputMapping5Approval[] GetListResponse1) {
            this.GetListResponse1 = GetListResponse1;
        }
    }
}
