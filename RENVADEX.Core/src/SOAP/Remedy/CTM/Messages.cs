namespace RENVADEX.Core.SOAP.Remedy.CTM {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest2 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CTM_Support_Group_Assoc_LookUp")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CTM_Support_Group_Assoc_LookUp", Order=0)]
        public InputMapping52 GetList;
        
        public GetListRequest2() {
        }
        
        public GetListRequest2(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse2 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CTM_Support_Group_Assoc_LookUp", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SupportGroupAssoc", IsNullable=false)]
        public SupportGroupAssoc[] GetListResponse;
        
        public GetListResponse2() {
        }
        
        public GetListResponse2(SupportGroupAssoc[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CTM_Support_Group")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CTM_Support_Group", Order=0)]
        public InputMapping21 Get;
        
        public GetRequest1() {
        }
        
        public GetRequest1(AuthenticationInfo AuthenticationInfo, InputMapping21 Get) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Get = Get;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CTM_Support_Group", Order=0)]
        public OutputMapping21 GetResponse;
        
        public GetResponse1() {
        }
        
        public GetResponse1(OutputMapping21 GetResponse) {
            this.GetResponse = GetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CTM_Support_Group")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CTM_Support_Group", Order=0)]
        public InputMapping51 GetList;
        
        public GetListRequest1() {
        }
        
        public GetListRequest1(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CTM_Support_Group", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SupportGroup", IsNullable=false)]
        public SupportGroup[] GetListResponse;
        
        public GetListResponse1() {
        }
        
        public GetListResponse1(SupportGroup[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CTM_People")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CTM_People", Order=0)]
        public InputMapping1 Create;
        
        public CreateRequest() {
        }
        
        public CreateRequest(AuthenticationInfo AuthenticationInfo, InputMapping1 Create) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Create = Create;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateResponse", Namespace="urn:MSO-CTM_People", Order=0)]
        public OutputMapping1 CreateResponse1;
        
        public CreateResponse() {
        }
        
        public CreateResponse(OutputMapping1 CreateResponse1) {
            this.CreateResponse1 = CreateResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CTM_People")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CTM_People", Order=0)]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResponse", Namespace="urn:MSO-CTM_People", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("People", IsNullable=false)]
        public People[] GetResponse1;
        
        public GetResponse() {
        }
        
        public GetResponse(People[] GetResponse1) {
            this.GetResponse1 = GetResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CTM_People")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CTM_People", Order=0)]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetResponse", Namespace="urn:MSO-CTM_People", Order=0)]
        public OutputMapping3 SetResponse1;
        
        public SetResponse() {
        }
        
        public SetResponse(OutputMapping3 SetResponse1) {
            this.SetResponse1 = SetResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CTM_People")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CTM_People", Order=0)]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetListResponse", Namespace="urn:MSO-CTM_People", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("People", IsNullable=false)]
        public People[] GetListResponse1;
        
        public GetListResponse() {
        }
        
        public GetListResponse(People[] GetListResponse1) {
            this.GetListResponse1 = GetListResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPeopleLightRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CTM_People")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CTM_People", Order=0)]
        public InputMapping6 GetPeopleLight;
        
        public GetPeopleLightRequest() {
        }
        
        public GetPeopleLightRequest(AuthenticationInfo AuthenticationInfo, InputMapping6 GetPeopleLight) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetPeopleLight = GetPeopleLight;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPeopleLightResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPeopleLightResponse", Namespace="urn:MSO-CTM_People", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PeopleLight", IsNullable=false)]
        public PeopleLight[] GetPeopleLightResponse1;
        
        public GetPeopleLightResponse() {
        }
        
        public GetPeopleLightResponse(PeopleLight[] GetPeopleLightResponse1) {
            this.GetPeopleLightResponse1 = GetPeopleLightResponse1;
        }
    }
}
