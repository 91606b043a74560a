namespace RENVADEX.Core.SOAP.Remedy.MSO {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class OverviewConsole_PortTypeClient : System.ServiceModel.ClientBase<OverviewConsole_PortType>, OverviewConsole_PortType {
        
        public OverviewConsole_PortTypeClient() {
        }
        
        public OverviewConsole_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OverviewConsole_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OverviewConsole_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OverviewConsole_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse OverviewConsole_PortType.GetList(GetListRequest request) {
            return base.Channel.GetList(request);
        }
        
        public OverviewItem[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList1) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse retVal = ((OverviewConsole_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse> OverviewConsole_PortType.GetListAsync(GetListRequest request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((OverviewConsole_PortType)(this)).GetListAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastModifyDateResponse OverviewConsole_PortType.GetLastModifyDate(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDate(request);
        }
        
        public OverviewItemLight GetLastModifyDate(AuthenticationInfo AuthenticationInfo, InputMapping6 GetLastModifyDate1) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate1;
            GetLastModifyDateResponse retVal = ((OverviewConsole_PortType)(this)).GetLastModifyDate(inValue);
            return retVal.GetLastModifyDateResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> OverviewConsole_PortType.GetLastModifyDateAsync(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(AuthenticationInfo AuthenticationInfo, InputMapping6 GetLastModifyDate) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate;
            return ((OverviewConsole_PortType)(this)).GetLastModifyDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetScheduleResponse OverviewConsole_PortType.GetSchedule(GetScheduleRequest request) {
            return base.Channel.GetSchedule(request);
        }
        
        public OutputMapping7ScheduledItem[] GetSchedule(AuthenticationInfo AuthenticationInfo, InputMapping7 GetSchedule1) {
            GetScheduleRequest inValue = new GetScheduleRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetSchedule = GetSchedule1;
            GetScheduleResponse retVal = ((OverviewConsole_PortType)(this)).GetSchedule(inValue);
            return retVal.GetScheduleResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetScheduleResponse> OverviewConsole_PortType.GetScheduleAsync(GetScheduleRequest request) {
            return base.Channel.GetScheduleAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetScheduleResponse> GetScheduleAsync(AuthenticationInfo AuthenticationInfo, InputMapping7 GetSchedule) {
            GetScheduleRequest inValue = new GetScheduleRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetSchedule = GetSchedule;
            return ((OverviewConsole_PortType)(this)).GetScheduleAsync(inValue);
        }
    }
}
