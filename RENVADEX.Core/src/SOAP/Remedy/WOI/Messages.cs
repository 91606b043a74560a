namespace RENVADEX.Core.SOAP.Remedy.WOI {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-WOI_WorkInfo")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-WOI_WorkInfo", Order=0)]
        public InputMapping51 GetWorkInfo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWorkInfoResponse", Namespace="urn:MSO-WOI_WorkInfo", Order=0)]
        public OutputMapping51 GetWorkInfoResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkInfoNoDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-WOI_WorkInfo")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-WOI_WorkInfo", Order=0)]
        public InputMapping61 GetWorkInfoNoData;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkInfoNoDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWorkInfoNoDataResponse", Namespace="urn:MSO-WOI_WorkInfo", Order=0)]
        public OutputMapping61 GetWorkInfoNoDataResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateWorkInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-WOI_WorkInfo")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-WOI_WorkInfo", Order=0)]
        public InputMapping71 CreateWorkInfo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateWorkInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateWorkInfoResponse", Namespace="urn:MSO-WOI_WorkInfo", Order=0)]
        public OutputMapping71 CreateWorkInfoResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkInfoNoData_v2Request {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-WOI_WorkInfo")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-WOI_WorkInfo", Order=0)]
        public InputMapping81 GetWorkInfoNoData_v2;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkInfoNoData_v2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWorkInfoNoData_v2Response", Namespace="urn:MSO-WOI_WorkInfo", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("getListValues", Namespace="urn:MSO-WOI_WorkInfo", IsNullable=false)]
        public WorkOrderWorkInfo[] GetWorkInfoNoData_v2Response1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-WOI_WorkInfo")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-WOI_WorkInfo", Order=0)]
        public InputMapping9 SetWorkInfo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetWorkInfoResponse", Namespace="urn:MSO-WOI_WorkInfo", Order=0)]
        public OutputMapping9 SetWorkInfoResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-WOI_WorkOrderInterface_Create")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-WOI_WorkOrderInterface_Create", Order=0)]
        public InputMapping1 Create;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateResponse", Namespace="urn:MSO-WOI_WorkOrderInterface_Create", Order=0)]
        public OutputMapping1 CreateResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkOrderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", Order=0)]
        public InputMapping5 GetWorkOrder;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWorkOrderResponse", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", Order=0)]
        public OutputMapping5 GetWorkOrderResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkOrderListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", Order=0)]
        public InputMapping6 GetWorkOrderList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetWorkOrderListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWorkOrderListResponse", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("getListValues", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", IsNullable=false)]
        public WorkOrder[] GetWorkOrderListResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkOrderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", Order=0)]
        public InputMapping7 SetWorkOrder;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetWorkOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetWorkOrderResponse", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", Order=0)]
        public OutputMapping7 SetWorkOrderResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", Order=0)]
        public InputMapping8 GetLastModifyDate;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLastModifyDateResponse", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", Order=0)]
        public OutputMapping8 GetLastModifyDateResponse1;
    }
}
