namespace RENVADEX.Core.SOAP.Remedy.CHG {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CHG_ChangeInterface_Create")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CHG_ChangeInterface_Create", Order=0)]
        public CreateInputMap Create;
        
        public CreateRequest() {
        }
        
        public CreateRequest(AuthenticationInfo AuthenticationInfo, CreateInputMap Create) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Create = Create;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateResponse", Namespace="urn:MSO-CHG_ChangeInterface_Create", Order=0)]
        public CreateOutputMap CreateResponse1;
        
        public CreateResponse() {
        }
        
        public CreateResponse(CreateOutputMap CreateResponse1) {
            this.CreateResponse1 = CreateResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetChangeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public GetInputMap GetChange;
        
        public GetChangeRequest() {
        }
        
        public GetChangeRequest(AuthenticationInfo AuthenticationInfo, GetInputMap GetChange) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetChange = GetChange;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetChangeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetChangeResponse", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public GetOutputMap GetChangeResponse1;
        
        public GetChangeResponse() {
        }
        
        public GetChangeResponse(GetOutputMap GetChangeResponse1) {
            this.GetChangeResponse1 = GetChangeResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetChangeListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public GetListInputMap GetChangeList;
        
        public GetChangeListRequest() {
        }
        
        public GetChangeListRequest(AuthenticationInfo AuthenticationInfo, GetListInputMap GetChangeList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetChangeList = GetChangeList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetChangeListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetChangeListResponse", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public GetListOutputMap GetChangeListResponse1;
        
        public GetChangeListResponse() {
        }
        
        public GetChangeListResponse(GetListOutputMap GetChangeListResponse1) {
            this.GetChangeListResponse1 = GetChangeListResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetChangeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public SetInputMap SetChange;
        
        public SetChangeRequest() {
        }
        
        public SetChangeRequest(AuthenticationInfo AuthenticationInfo, SetInputMap SetChange) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.SetChange = SetChange;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetChangeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetChangeResponse", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public SetOutputMap SetChangeResponse1;
        
        public SetChangeResponse() {
        }
        
        public SetChangeResponse(SetOutputMap SetChangeResponse1) {
            this.SetChangeResponse1 = SetChangeResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetChangeWorkInfoListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public InputMapping2 GetChangeWorkInfoList;
        
        public GetChangeWorkInfoListRequest() {
        }
        
        public GetChangeWorkInfoListRequest(AuthenticationInfo AuthenticationInfo, InputMapping2 GetChangeWorkInfoList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetChangeWorkInfoList = GetChangeWorkInfoList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetChangeWorkInfoListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetChangeWorkInfoListResponse", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public OutputMapping2 GetChangeWorkInfoListResponse1;
        
        public GetChangeWorkInfoListResponse() {
        }
        
        public GetChangeWorkInfoListResponse(OutputMapping2 GetChangeWorkInfoListResponse1) {
            this.GetChangeWorkInfoListResponse1 = GetChangeWorkInfoListResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public InputMapping3 SetWorkInfo;
        
        public SetWorkInfoRequest() {
        }
        
        public SetWorkInfoRequest(AuthenticationInfo AuthenticationInfo, InputMapping3 SetWorkInfo) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.SetWorkInfo = SetWorkInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetWorkInfoResponse", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public OutputMapping3 SetWorkInfoResponse1;
        
        public SetWorkInfoResponse() {
        }
        
        public SetWorkInfoResponse(OutputMapping3 SetWorkInfoResponse1) {
            this.SetWorkInfoResponse1 = SetWorkInfoResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public InputMapping4 GetLastModifyDate;
        
        public GetLastModifyDateRequest() {
        }
        
        public GetLastModifyDateRequest(AuthenticationInfo AuthenticationInfo, InputMapping4 GetLastModifyDate) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetLastModifyDate = GetLastModifyDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLastModifyDateResponse", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", Order=0)]
        public OutputMapping4 GetLastModifyDateResponse1;
        
        public GetLastModifyDateResponse() {
        }
        
        public GetLastModifyDateResponse(OutputMapping4 GetLastModifyDateResponse1) {
            this.GetLastModifyDateResponse1 = GetLastModifyDateResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkLogListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CHG_WorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CHG_WorkLog", Order=0)]
        public InputMapping5 GetWorkLogList;
        
        public GetWorkLogListRequest() {
        }
        
        public GetWorkLogListRequest(AuthenticationInfo AuthenticationInfo, InputMapping5 GetWorkLogList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetWorkLogList = GetWorkLogList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkLogListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWorkLogListResponse", Namespace="urn:MSO-CHG_WorkLog", Order=0)]
        public OutputMapping5 GetWorkLogListResponse1;
        
        public GetWorkLogListResponse() {
        }
        
        public GetWorkLogListResponse(OutputMapping5 GetWorkLogListResponse1) {
            this.GetWorkLogListResponse1 = GetWorkLogListResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateWorkLogRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CHG_WorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CHG_WorkLog", Order=0)]
        public InputMapping6 CreateWorkLog;
        
        public CreateWorkLogRequest() {
        }
        
        public CreateWorkLogRequest(AuthenticationInfo AuthenticationInfo, InputMapping6 CreateWorkLog) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.CreateWorkLog = CreateWorkLog;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateWorkLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateWorkLogResponse", Namespace="urn:MSO-CHG_WorkLog", Order=0)]
        public OutputMapping6 CreateWorkLogResponse1;
        
        public CreateWorkLogResponse() {
        }
        
        public CreateWorkLogResponse(OutputMapping6 CreateWorkLogResponse1) {
            this.CreateWorkLogResponse1 = CreateWorkLogResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkLogRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-CHG_WorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-CHG_WorkLog", Order=0)]
        public InputMapping7 SetWorkLog;
        
        public SetWorkLogRequest() {
        }
        
        public SetWorkLogRequest(AuthenticationInfo AuthenticationInfo, InputMapping7 SetWorkLog) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.SetWorkLog = SetWorkLog;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetWorkLogResponse", Namespace="urn:MSO-CHG_WorkLog", Order=0)]
        public OutputMapping7 SetWorkLogResponse1;
        
        public SetWorkLogResponse() {
        }
        
        public SetWorkLogResponse(OutputMapping7 SetWorkLogResponse1) {
            this.SetWorkLogResponse1 = SetWorkLogResponse1;
        }
    }
}
