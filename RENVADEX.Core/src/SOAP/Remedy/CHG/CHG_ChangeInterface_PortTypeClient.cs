namespace RENVADEX.Core.SOAP.Remedy.CHG {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CHG_ChangeInterface_PortTypeClient : System.ServiceModel.ClientBase<CHG_ChangeInterface_PortType>, CHG_ChangeInterface_PortType {
        
        /// <remarks/>
        public CHG_ChangeInterface_PortTypeClient() {
        }
        
        /// <remarks/>
        public CHG_ChangeInterface_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public CHG_ChangeInterface_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CHG_ChangeInterface_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CHG_ChangeInterface_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChangeResponse CHG_ChangeInterface_PortType.GetChange(GetChangeRequest request) {
            return base.Channel.GetChange(request);
        }
        
        /// <remarks/>
        public GetOutputMap GetChange(AuthenticationInfo AuthenticationInfo, GetInputMap GetChange1) {
            GetChangeRequest inValue = new GetChangeRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetChange = GetChange1;
            GetChangeResponse retVal = ((CHG_ChangeInterface_PortType)(this)).GetChange(inValue);
            return retVal.GetChangeResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetChangeResponse> CHG_ChangeInterface_PortType.GetChangeAsync(GetChangeRequest request) {
            return base.Channel.GetChangeAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetChangeResponse> GetChangeAsync(AuthenticationInfo AuthenticationInfo, GetInputMap GetChange) {
            GetChangeRequest inValue = new GetChangeRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetChange = GetChange;
            return ((CHG_ChangeInterface_PortType)(this)).GetChangeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChangeListResponse CHG_ChangeInterface_PortType.GetChangeList(GetChangeListRequest request) {
            return base.Channel.GetChangeList(request);
        }
        
        /// <remarks/>
        public GetListOutputMap GetChangeList(AuthenticationInfo AuthenticationInfo, GetListInputMap GetChangeList1) {
            GetChangeListRequest inValue = new GetChangeListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetChangeList = GetChangeList1;
            GetChangeListResponse retVal = ((CHG_ChangeInterface_PortType)(this)).GetChangeList(inValue);
            return retVal.GetChangeListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetChangeListResponse> CHG_ChangeInterface_PortType.GetChangeListAsync(GetChangeListRequest request) {
            return base.Channel.GetChangeListAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetChangeListResponse> GetChangeListAsync(AuthenticationInfo AuthenticationInfo, GetListInputMap GetChangeList) {
            GetChangeListRequest inValue = new GetChangeListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetChangeList = GetChangeList;
            return ((CHG_ChangeInterface_PortType)(this)).GetChangeListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetChangeResponse CHG_ChangeInterface_PortType.SetChange(SetChangeRequest request) {
            return base.Channel.SetChange(request);
        }
        
        /// <remarks/>
        public SetOutputMap SetChange(AuthenticationInfo AuthenticationInfo, SetInputMap SetChange1) {
            SetChangeRequest inValue = new SetChangeRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetChange = SetChange1;
            SetChangeResponse retVal = ((CHG_ChangeInterface_PortType)(this)).SetChange(inValue);
            return retVal.SetChangeResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetChangeResponse> CHG_ChangeInterface_PortType.SetChangeAsync(SetChangeRequest request) {
            return base.Channel.SetChangeAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<SetChangeResponse> SetChangeAsync(AuthenticationInfo AuthenticationInfo, SetInputMap SetChange) {
            SetChangeRequest inValue = new SetChangeRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetChange = SetChange;
            return ((CHG_ChangeInterface_PortType)(this)).SetChangeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChangeWorkInfoListResponse CHG_ChangeInterface_PortType.GetChangeWorkInfoList(GetChangeWorkInfoListRequest request) {
            return base.Channel.GetChangeWorkInfoList(request);
        }
        
        /// <remarks/>
        public OutputMapping2 GetChangeWorkInfoList(AuthenticationInfo AuthenticationInfo, InputMapping2 GetChangeWorkInfoList1) {
            GetChangeWorkInfoListRequest inValue = new GetChangeWorkInfoListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetChangeWorkInfoList = GetChangeWorkInfoList1;
            GetChangeWorkInfoListResponse retVal = ((CHG_ChangeInterface_PortType)(this)).GetChangeWorkInfoList(inValue);
            return retVal.GetChangeWorkInfoListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetChangeWorkInfoListResponse> CHG_ChangeInterface_PortType.GetChangeWorkInfoListAsync(GetChangeWorkInfoListRequest request) {
            return base.Channel.GetChangeWorkInfoListAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetChangeWorkInfoListResponse> GetChangeWorkInfoListAsync(AuthenticationInfo AuthenticationInfo, InputMapping2 GetChangeWorkInfoList) {
            GetChangeWorkInfoListRequest inValue = new GetChangeWorkInfoListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetChangeWorkInfoList = GetChangeWorkInfoList;
            return ((CHG_ChangeInterface_PortType)(this)).GetChangeWorkInfoListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetWorkInfoResponse CHG_ChangeInterface_PortType.SetWorkInfo(SetWorkInfoRequest request) {
            return base.Channel.SetWorkInfo(request);
        }
        
        /// <remarks/>
        public OutputMapping3 SetWorkInfo(AuthenticationInfo AuthenticationInfo, InputMapping3 SetWorkInfo1) {
            SetWorkInfoRequest inValue = new SetWorkInfoRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkInfo = SetWorkInfo1;
            SetWorkInfoResponse retVal = ((CHG_ChangeInterface_PortType)(this)).SetWorkInfo(inValue);
            return retVal.SetWorkInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetWorkInfoResponse> CHG_ChangeInterface_PortType.SetWorkInfoAsync(SetWorkInfoRequest request) {
            return base.Channel.SetWorkInfoAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<SetWorkInfoResponse> SetWorkInfoAsync(AuthenticationInfo AuthenticationInfo, InputMapping3 SetWorkInfo) {
            SetWorkInfoRequest inValue = new SetWorkInfoRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkInfo = SetWorkInfo;
            return ((CHG_ChangeInterface_PortType)(this)).SetWorkInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastModifyDateResponse CHG_ChangeInterface_PortType.GetLastModifyDate(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDate(request);
        }
        
        /// <remarks/>
        public OutputMapping4 GetLastModifyDate(AuthenticationInfo AuthenticationInfo, InputMapping4 GetLastModifyDate1) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate1;
            GetLastModifyDateResponse retVal = ((CHG_ChangeInterface_PortType)(this)).GetLastModifyDate(inValue);
            return retVal.GetLastModifyDateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> CHG_ChangeInterface_PortType.GetLastModifyDateAsync(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDateAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(AuthenticationInfo AuthenticationInfo, InputMapping4 GetLastModifyDate) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate;
            return ((CHG_ChangeInterface_PortType)(this)).GetLastModifyDateAsync(inValue);
        }
    }
}
