namespace RENVADEX.Core.SOAP.Remedy.EDITOR {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest3 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-MetaData_arfield")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-MetaData_arfield", Order=0)]
        public InputMapping52 GetList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse3 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-MetaData_arfield", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("getListValues", IsNullable=false)]
        public ArField[] GetListResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_Properties")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Properties", Order=0)]
        public InputMapping1 Create;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateResponse", Namespace="urn:RENVADEX4Office-Data_Properties", Order=0)]
        public OutputMapping1 CreateResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_Properties")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Properties", Order=0)]
        public InputMapping3 Set;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetResponse", Namespace="urn:RENVADEX4Office-Data_Properties", Order=0)]
        public OutputMapping3 SetResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_ViewDefinitions")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_ViewDefinitions", Order=0)]
        public InputMapping11 Create;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_ViewDefinitions", Order=0)]
        public OutputMapping11 CreateResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_ViewDefinitions")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_ViewDefinitions", Order=0)]
        public InputMapping31 Set;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_ViewDefinitions", Order=0)]
        public OutputMapping31 SetResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest4 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_ViewDefinitions")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_ViewDefinitions", Order=0)]
        public InputMapping53 GetList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse4 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_ViewDefinitions", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("getListValues", IsNullable=false)]
        public ArViewProperty[] GetListResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest2 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-MetaData_arcontainerLookup")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-MetaData_arcontainerLookup", Order=0)]
        public InputMapping51 GetList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse2 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-MetaData_arcontainerLookup", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("getListValues", IsNullable=false)]
        public ArReference[] GetListResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-MetaData_arcontainer")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-MetaData_arcontainer", Order=0)]
        public InputMapping6 GetList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-MetaData_arcontainer", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("getListValues", IsNullable=false)]
        public ArContainer[] GetListResponse;
    }
}
