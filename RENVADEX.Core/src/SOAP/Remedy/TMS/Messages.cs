namespace RENVADEX.Core.SOAP.Remedy.TMS {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryTaskPlusRelationshipsAndWorkInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public InputMapping QueryTaskPlusRelationshipsAndWorkInfo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryTaskPlusRelationshipsAndWorkInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryTaskPlusRelationshipsAndWorkInfoResponse", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public OutputMapping QueryTaskPlusRelationshipsAndWorkInfoResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryTaskPlusRelationshipsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public InputMapping2 QueryTaskPlusRelationships;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryTaskPlusRelationshipsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryTaskPlusRelationshipsResponse", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public OutputMapping2 QueryTaskPlusRelationshipsResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryTaskPlusWorkInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public InputMapping1 QueryTaskPlusWorkInfo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryTaskPlusWorkInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryTaskPlusWorkInfoResponse", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public OutputMapping1 QueryTaskPlusWorkInfoResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryTaskOnlyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public InputMapping4 QueryTaskOnly;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryTaskOnlyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryTaskOnlyResponse", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public OutputMapping4 QueryTaskOnlyResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public InputMapping10 GetList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetListResponse", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public OutputMapping10 GetListResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskOnlyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TaskUpdate", IsNullable=false)]
        public TaskObjectUpdate[] UpdateTaskOnly;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskOnlyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateTaskOnlyResponse", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public OutputMapping3 UpdateTaskOnlyResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskAndWorkInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public InputMapping31 UpdateTaskAndWorkInfo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskAndWorkInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateTaskAndWorkInfoResponse", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public OutputMapping31 UpdateTaskAndWorkInfoResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskAndRelationshipsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public InputMapping5 UpdateTaskAndRelationships;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskAndRelationshipsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateTaskAndRelationshipsResponse", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public OutputMapping5 UpdateTaskAndRelationshipsResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskAndRelationshipsAndWorkInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public InputMapping6 UpdateTaskAndRelationshipsAndWorkInfo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskAndRelationshipsAndWorkInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateTaskAndRelationshipsAndWorkInfoResponse", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public OutputMapping6 UpdateTaskAndRelationshipsAndWorkInfoResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public InputMapping9 GetLastModifyDate;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLastModifyDateResponse", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public OutputMapping9 GetLastModifyDateResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTaskCountRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public InputMapping11 GetTaskCount;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTaskCountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTaskCountResponse", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", Order=0)]
        public OutputMapping11 GetTaskCountResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-TMS_WorkInfo")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-TMS_WorkInfo", Order=0)]
        public InputMapping52 GetList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-TMS_WorkInfo", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("getListValues", Namespace="urn:MSO-TMS_WorkInfo", IsNullable=false)]
        public TaskWorkInfo[] GetListResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateWorkLogRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-TMS_WorkInfo")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-TMS_WorkInfo", Order=0)]
        public InputMapping62 CreateWorkLog;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateWorkLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateWorkLogResponse", Namespace="urn:MSO-TMS_WorkInfo", Order=0)]
        public OutputMapping61 CreateWorkLogResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkLogRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-TMS_WorkInfo")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-TMS_WorkInfo", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UpdateWorkInfo", IsNullable=false)]
        public InputMapping8UpdateWorkInfo[] SetWorkLog;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetWorkLogResponse", Namespace="urn:MSO-TMS_WorkInfo", Order=0)]
        public OutputMapping8 SetWorkLogResponse1;
    }
}
