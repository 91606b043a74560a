namespace RENVADEX.Core.SOAP.Remedy.HPD
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HPD_IncidentInterface_PortTypeClient : System.ServiceModel.ClientBase<HPD_IncidentInterface_PortType>, HPD_IncidentInterface_PortType {
        
        public HPD_IncidentInterface_PortTypeClient() {
        }
        
        public HPD_IncidentInterface_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HPD_IncidentInterface_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_IncidentInterface_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_IncidentInterface_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResponse HPD_IncidentInterface_PortType.Get(GetRequest request) {
            return base.Channel.Get(request);
        }
        
        public GetOutputMap Get(AuthenticationInfo AuthenticationInfo, GetInputMap Get1) {
            GetRequest inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get1;
            GetResponse retVal = ((HPD_IncidentInterface_PortType)(this)).Get(inValue);
            return retVal.GetResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetResponse> HPD_IncidentInterface_PortType.GetAsync(GetRequest request) {
            return base.Channel.GetAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetResponse> GetAsync(AuthenticationInfo AuthenticationInfo, GetInputMap Get) {
            GetRequest inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get;
            return ((HPD_IncidentInterface_PortType)(this)).GetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse HPD_IncidentInterface_PortType.GetList(GetListRequest request) {
            return base.Channel.GetList(request);
        }
        
        public GetListOutputMap GetList(AuthenticationInfo AuthenticationInfo, GetListInputMap GetList1) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse retVal = ((HPD_IncidentInterface_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse> HPD_IncidentInterface_PortType.GetListAsync(GetListRequest request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse> GetListAsync(AuthenticationInfo AuthenticationInfo, GetListInputMap GetList) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((HPD_IncidentInterface_PortType)(this)).GetListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateResponse HPD_IncidentInterface_PortType.Update(UpdateRequest request) {
            return base.Channel.Update(request);
        }
        
        public SetOutputMap Update(AuthenticationInfo AuthenticationInfo, SetInputMap Update1) {
            UpdateRequest inValue = new UpdateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.@Update = Update1;
            UpdateResponse retVal = ((HPD_IncidentInterface_PortType)(this)).Update(inValue);
            return retVal.UpdateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateResponse> HPD_IncidentInterface_PortType.UpdateAsync(UpdateRequest request) {
            return base.Channel.UpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateResponse> UpdateAsync(AuthenticationInfo AuthenticationInfo, SetInputMap Update) {
            UpdateRequest inValue = new UpdateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.@Update = Update;
            return ((HPD_IncidentInterface_PortType)(this)).UpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastModifyDateResponse HPD_IncidentInterface_PortType.GetLastModifyDate(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDate(request);
        }
        
        public OutputMapping1 GetLastModifyDate(AuthenticationInfo AuthenticationInfo, InputMapping1 GetLastModifyDate1) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate1;
            GetLastModifyDateResponse retVal = ((HPD_IncidentInterface_PortType)(this)).GetLastModifyDate(inValue);
            return retVal.GetLastModifyDateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> HPD_IncidentInterface_PortType.GetLastModifyDateAsync(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(AuthenticationInfo AuthenticationInfo, InputMapping1 GetLastModifyDate) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate;
            return ((HPD_IncidentInterface_PortType)(this)).GetLastModifyDateAsync(inValue);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HPD_IncidentInterface_Create_WSPortTypePortTypeClient : System.ServiceModel.ClientBase<HPD_IncidentInterface_Create_WSPortTypePortType>, HPD_IncidentInterface_Create_WSPortTypePortType {
        
        public HPD_IncidentInterface_Create_WSPortTypePortTypeClient() {
        }
        
        public HPD_IncidentInterface_Create_WSPortTypePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HPD_IncidentInterface_Create_WSPortTypePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_IncidentInterface_Create_WSPortTypePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HPD_IncidentInterface_Create_WSPortTypePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HelpDesk_Submit_ServiceResponse HPD_IncidentInterface_Create_WSPortTypePortType.HelpDesk_Submit_Service(HelpDesk_Submit_ServiceRequest request) {
            return base.Channel.HelpDesk_Submit_Service(request);
        }
        
        public CreateOutputMap HelpDesk_Submit_Service(AuthenticationInfo AuthenticationInfo, CreateInputMap HelpDesk_Submit_Service1) {
            HelpDesk_Submit_ServiceRequest inValue = new HelpDesk_Submit_ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.HelpDesk_Submit_Service = HelpDesk_Submit_Service1;
            HelpDesk_Submit_ServiceResponse retVal = ((HPD_IncidentInterface_Create_WSPortTypePortType)(this)).HelpDesk_Submit_Service(inValue);
            return retVal.HelpDesk_Submit_ServiceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<HelpDesk_Submit_ServiceResponse> HPD_IncidentInterface_Create_WSPortTypePortType.HelpDesk_Submit_ServiceAsync(HelpDesk_Submit_ServiceRequest request) {
            return base.Channel.HelpDesk_Submit_ServiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<HelpDesk_Submit_ServiceResponse> HelpDesk_Submit_ServiceAsync(AuthenticationInfo AuthenticationInfo, CreateInputMap HelpDesk_Submit_Service) {
            HelpDesk_Submit_ServiceRequest inValue = new HelpDesk_Submit_ServiceRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.HelpDesk_Submit_Service = HelpDesk_Submit_Service;
            return ((HPD_IncidentInterface_Create_WSPortTypePortType)(this)).HelpDesk_Submit_ServiceAsync(inValue);
        }
    }
}
