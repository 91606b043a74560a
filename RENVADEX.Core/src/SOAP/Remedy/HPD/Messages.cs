namespace RENVADEX.Core.SOAP.Remedy.HPD {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelpDesk_Submit_ServiceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-HPD_IncidentInterface_Create")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_IncidentInterface_Create", Order=0)]
        public CreateInputMap HelpDesk_Submit_Service;
        
        public HelpDesk_Submit_ServiceRequest() {
        }
        
        public HelpDesk_Submit_ServiceRequest(AuthenticationInfo AuthenticationInfo, CreateInputMap HelpDesk_Submit_Service) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.HelpDesk_Submit_Service = HelpDesk_Submit_Service;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelpDesk_Submit_ServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HelpDesk_Submit_ServiceResponse", Namespace="urn:MSO-HPD_IncidentInterface_Create", Order=0)]
        public CreateOutputMap HelpDesk_Submit_ServiceResponse1;
        
        public HelpDesk_Submit_ServiceResponse() {
        }
        
        public HelpDesk_Submit_ServiceResponse(CreateOutputMap HelpDesk_Submit_ServiceResponse1) {
            this.HelpDesk_Submit_ServiceResponse1 = HelpDesk_Submit_ServiceResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", Order=0)]
        public GetInputMap Get;
        
        public GetRequest() {
        }
        
        public GetRequest(AuthenticationInfo AuthenticationInfo, GetInputMap Get) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Get = Get;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResponse", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", Order=0)]
        public GetOutputMap GetResponse1;
        
        public GetResponse() {
        }
        
        public GetResponse(GetOutputMap GetResponse1) {
            this.GetResponse1 = GetResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", Order=0)]
        public GetListInputMap GetList;
        
        public GetListRequest() {
        }
        
        public GetListRequest(AuthenticationInfo AuthenticationInfo, GetListInputMap GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetListResponse", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", Order=0)]
        public GetListOutputMap GetListResponse1;
        
        public GetListResponse() {
        }
        
        public GetListResponse(GetListOutputMap GetListResponse1) {
            this.GetListResponse1 = GetListResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", Order=0)]
        public SetInputMap Update;
        
        public UpdateRequest() {
        }
        
        public UpdateRequest(AuthenticationInfo AuthenticationInfo, SetInputMap Update) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Update = Update;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateResponse", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", Order=0)]
        public SetOutputMap UpdateResponse1;
        
        public UpdateResponse() {
        }
        
        public UpdateResponse(SetOutputMap UpdateResponse1) {
            this.UpdateResponse1 = UpdateResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", Order=0)]
        public InputMapping1 GetLastModifyDate;
        
        public GetLastModifyDateRequest() {
        }
        
        public GetLastModifyDateRequest(AuthenticationInfo AuthenticationInfo, InputMapping1 GetLastModifyDate) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetLastModifyDate = GetLastModifyDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLastModifyDateResponse", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", Order=0)]
        public OutputMapping1 GetLastModifyDateResponse1;
        
        public GetLastModifyDateResponse() {
        }
        
        public GetLastModifyDateResponse(OutputMapping1 GetLastModifyDateResponse1) {
            this.GetLastModifyDateResponse1 = GetLastModifyDateResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-HPD_Template")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_Template", Order=0)]
        public InputMapping11 Create;
        
        public CreateRequest() {
        }
        
        public CreateRequest(AuthenticationInfo AuthenticationInfo, InputMapping11 Create) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Create = Create;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateResponse", Namespace="urn:MSO-HPD_Template", Order=0)]
        public OutputMapping11 CreateResponse1;
        
        public CreateResponse() {
        }
        
        public CreateResponse(OutputMapping11 CreateResponse1) {
            this.CreateResponse1 = CreateResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-HPD_Template")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_Template", Order=0)]
        public InputMapping2 Get;
        
        public GetRequest1() {
        }
        
        public GetRequest1(AuthenticationInfo AuthenticationInfo, InputMapping2 Get) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Get = Get;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_Template", Order=0)]
        public OutputMapping2 GetResponse;
        
        public GetResponse1() {
        }
        
        public GetResponse1(OutputMapping2 GetResponse) {
            this.GetResponse = GetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-HPD_Template")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_Template", Order=0)]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetResponse", Namespace="urn:MSO-HPD_Template", Order=0)]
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
    public partial class ServiceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-HPD_Template")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_Template", Order=0)]
        public InputMapping4 Service;
        
        public ServiceRequest() {
        }
        
        public ServiceRequest(AuthenticationInfo AuthenticationInfo, InputMapping4 Service) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Service = Service;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ServiceResponse", Namespace="urn:MSO-HPD_Template", Order=0)]
        public OutputMapping4 ServiceResponse1;
        
        public ServiceResponse() {
        }
        
        public ServiceResponse(OutputMapping4 ServiceResponse1) {
            this.ServiceResponse1 = ServiceResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-HPD_Template")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_Template", Order=0)]
        public InputMapping5 GetList;
        
        public GetListRequest1() {
        }
        
        public GetListRequest1(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_Template", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncidentTemplate", IsNullable=false)]
        public IncidentTemplate[] GetListResponse;
        
        public GetListResponse1() {
        }
        
        public GetListResponse1(IncidentTemplate[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest2 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-HPD_TemplateSPGAssocLookup")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", Order=0)]
        public InputMapping51 GetList;
        
        public GetListRequest2() {
        }
        
        public GetListRequest2(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse2 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncidentTemplateSPGAssoc", IsNullable=false)]
        public IncidentTemplateSPGAssoc[] GetListResponse;
        
        public GetListResponse2() {
        }
        
        public GetListResponse2(IncidentTemplateSPGAssoc[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest3 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-HPD_WorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_WorkLog", Order=0)]
        public InputMapping52 GetList;
        
        public GetListRequest3() {
        }
        
        public GetListRequest3(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse3 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_WorkLog", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WorkInfo", IsNullable=false)]
        public IncidentWorkInfo[] GetListResponse;
        
        public GetListResponse3() {
        }
        
        public GetListResponse3(IncidentWorkInfo[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateWorkLogRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-HPD_WorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_WorkLog", Order=0)]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateWorkLogResponse", Namespace="urn:MSO-HPD_WorkLog", Order=0)]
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
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-HPD_WorkLog")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-HPD_WorkLog", Order=0)]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetWorkLogResponse", Namespace="urn:MSO-HPD_WorkLog", Order=0)]
        public OutputMapping7 SetWorkLogResponse1;
        
        public SetWorkLogResponse() {
        }
        
        public SetWorkLogResponse(OutputMapping7 SetWorkLogResponse1) {
            this.SetWorkLogResponse1 = SetWorkLogResponse1;
        }
    }
}
