namespace RENVADEX.Core.SOAP.Remedy.PBM {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", Order=0)]
        public InputMapping21 Get;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResponse", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", Order=0)]
        public OutputMapping21 GetResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", Order=0)]
        public InputMapping51 GetList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetListResponse", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", Order=0)]
        public OutputMapping51 GetListResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", Order=0)]
        public InputMapping3 Set;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetResponse", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", Order=0)]
        public OutputMapping3 SetResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", Order=0)]
        public InputMapping61 GetLastModifyDate;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", Order=0)]
        public OutputMapping61 GetLastModifyDateResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkLogRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-PBM_WorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-PBM_WorkLog", Order=0)]
        public InputMapping5 GetWorkLog;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWorkLogResponse", Namespace="urn:MSO-PBM_WorkLog", Order=0)]
        public OutputMapping5 GetWorkLogResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateWorkLogRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-PBM_WorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-PBM_WorkLog", Order=0)]
        public InputMapping6 CreateWorkLog;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateWorkLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateWorkLogResponse", Namespace="urn:MSO-PBM_WorkLog", Order=0)]
        public OutputMapping6 CreateWorkLogResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkLogRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-PBM_WorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-PBM_WorkLog", Order=0)]
        public InputMapping7 SetWorkLog;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetWorkLogResponse", Namespace="urn:MSO-PBM_WorkLog", Order=0)]
        public OutputMapping7 SetWorkLogResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkLogRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-PBM_KnownErrorWorkLog", Order=0)]
        public InputMapping52 GetWorkLog;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkLogResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-PBM_KnownErrorWorkLog", Order=0)]
        public OutputMapping52 GetWorkLogResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateWorkLogRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-PBM_KnownErrorWorkLog", Order=0)]
        public InputMapping62 CreateWorkLog;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateWorkLogResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-PBM_KnownErrorWorkLog", Order=0)]
        public OutputMapping62 CreateWorkLogResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkLogRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-PBM_KnownErrorWorkLog", Order=0)]
        public InputMapping71 SetWorkLog;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkLogResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-PBM_KnownErrorWorkLog", Order=0)]
        public OutputMapping71 SetWorkLogResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProblemListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", Order=0)]
        public GetInputMap GetProblemList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProblemListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProblemListResponse", Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", Order=0)]
        public GetOutputMap GetProblemListResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProblemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", Order=0)]
        public GetListInputMap GetProblem;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProblemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProblemResponse", Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", Order=0)]
        public GetListOutputMap GetProblemResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetProblemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", Order=0)]
        public SetInputMap SetProblem;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetProblemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetProblemResponse", Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", Order=0)]
        public SetOutputMap SetProblemResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProblemWorkInfoListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", Order=0)]
        public InputMapping1 GetProblemWorkInfoList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProblemWorkInfoListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProblemWorkInfoListResponse", Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", Order=0)]
        public OutputMapping1 GetProblemWorkInfoListResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", Order=0)]
        public InputMapping2 GetLastModifyDate;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLastModifyDateResponse", Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", Order=0)]
        public OutputMapping2 GetLastModifyDateResponse1;
    }
}
