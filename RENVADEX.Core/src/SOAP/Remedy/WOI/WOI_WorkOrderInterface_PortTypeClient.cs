namespace RENVADEX.Core.SOAP.Remedy.WOI {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WOI_WorkOrderInterface_PortTypeClient : System.ServiceModel.ClientBase<WOI_WorkOrderInterface_PortType>, WOI_WorkOrderInterface_PortType {
        
        public WOI_WorkOrderInterface_PortTypeClient() {
        }
        
        public WOI_WorkOrderInterface_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WOI_WorkOrderInterface_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WOI_WorkOrderInterface_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WOI_WorkOrderInterface_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorkOrderResponse WOI_WorkOrderInterface_PortType.GetWorkOrder(GetWorkOrderRequest request) {
            return base.Channel.GetWorkOrder(request);
        }
        
        public OutputMapping5 GetWorkOrder(AuthenticationInfo AuthenticationInfo, InputMapping5 GetWorkOrder1) {
            GetWorkOrderRequest inValue = new GetWorkOrderRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetWorkOrder = GetWorkOrder1;
            GetWorkOrderResponse retVal = ((WOI_WorkOrderInterface_PortType)(this)).GetWorkOrder(inValue);
            return retVal.GetWorkOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetWorkOrderResponse> WOI_WorkOrderInterface_PortType.GetWorkOrderAsync(GetWorkOrderRequest request) {
            return base.Channel.GetWorkOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetWorkOrderResponse> GetWorkOrderAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetWorkOrder) {
            GetWorkOrderRequest inValue = new GetWorkOrderRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetWorkOrder = GetWorkOrder;
            return ((WOI_WorkOrderInterface_PortType)(this)).GetWorkOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorkOrderListResponse WOI_WorkOrderInterface_PortType.GetWorkOrderList(GetWorkOrderListRequest request) {
            return base.Channel.GetWorkOrderList(request);
        }
        
        public WorkOrder[] GetWorkOrderList(AuthenticationInfo AuthenticationInfo, InputMapping6 GetWorkOrderList1) {
            GetWorkOrderListRequest inValue = new GetWorkOrderListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetWorkOrderList = GetWorkOrderList1;
            GetWorkOrderListResponse retVal = ((WOI_WorkOrderInterface_PortType)(this)).GetWorkOrderList(inValue);
            return retVal.GetWorkOrderListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetWorkOrderListResponse> WOI_WorkOrderInterface_PortType.GetWorkOrderListAsync(GetWorkOrderListRequest request) {
            return base.Channel.GetWorkOrderListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetWorkOrderListResponse> GetWorkOrderListAsync(AuthenticationInfo AuthenticationInfo, InputMapping6 GetWorkOrderList) {
            GetWorkOrderListRequest inValue = new GetWorkOrderListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetWorkOrderList = GetWorkOrderList;
            return ((WOI_WorkOrderInterface_PortType)(this)).GetWorkOrderListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetWorkOrderResponse WOI_WorkOrderInterface_PortType.SetWorkOrder(SetWorkOrderRequest request) {
            return base.Channel.SetWorkOrder(request);
        }
        
        public OutputMapping7 SetWorkOrder(AuthenticationInfo AuthenticationInfo, InputMapping7 SetWorkOrder1) {
            SetWorkOrderRequest inValue = new SetWorkOrderRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkOrder = SetWorkOrder1;
            SetWorkOrderResponse retVal = ((WOI_WorkOrderInterface_PortType)(this)).SetWorkOrder(inValue);
            return retVal.SetWorkOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetWorkOrderResponse> WOI_WorkOrderInterface_PortType.SetWorkOrderAsync(SetWorkOrderRequest request) {
            return base.Channel.SetWorkOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetWorkOrderResponse> SetWorkOrderAsync(AuthenticationInfo AuthenticationInfo, InputMapping7 SetWorkOrder) {
            SetWorkOrderRequest inValue = new SetWorkOrderRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkOrder = SetWorkOrder;
            return ((WOI_WorkOrderInterface_PortType)(this)).SetWorkOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastModifyDateResponse WOI_WorkOrderInterface_PortType.GetLastModifyDate(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDate(request);
        }
        
        public OutputMapping8 GetLastModifyDate(AuthenticationInfo AuthenticationInfo, InputMapping8 GetLastModifyDate1) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate1;
            GetLastModifyDateResponse retVal = ((WOI_WorkOrderInterface_PortType)(this)).GetLastModifyDate(inValue);
            return retVal.GetLastModifyDateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> WOI_WorkOrderInterface_PortType.GetLastModifyDateAsync(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(AuthenticationInfo AuthenticationInfo, InputMapping8 GetLastModifyDate) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate;
            return ((WOI_WorkOrderInterface_PortType)(this)).GetLastModifyDateAsync(inValue);
        }
    }
}
