namespace RENVADEX.Core.SOAP.Remedy.DATA {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ApplicationProfile_PortTypeClient : System.ServiceModel.ClientBase<ApplicationProfile_PortType>, ApplicationProfile_PortType {
        
        public ApplicationProfile_PortTypeClient() {
        }
        
        public ApplicationProfile_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ApplicationProfile_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ApplicationProfile_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ApplicationProfile_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse ApplicationProfile_PortType.GetList(GetListRequest request) {
            return base.Channel.GetList(request);
        }
        
        public AppProfile[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList1) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse retVal = ((ApplicationProfile_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse> ApplicationProfile_PortType.GetListAsync(GetListRequest request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList) {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((ApplicationProfile_PortType)(this)).GetListAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastModifyDateResponse ApplicationProfile_PortType.GetLastModifyDate(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDate(request);
        }
        
        public AppProfileBase[] GetLastModifyDate(AuthenticationInfo AuthenticationInfo, InputMapping6 GetLastModifyDate1) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate1;
            GetLastModifyDateResponse retVal = ((ApplicationProfile_PortType)(this)).GetLastModifyDate(inValue);
            return retVal.GetLastModifyDateResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> ApplicationProfile_PortType.GetLastModifyDateAsync(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(AuthenticationInfo AuthenticationInfo, InputMapping6 GetLastModifyDate) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate;
            return ((ApplicationProfile_PortType)(this)).GetLastModifyDateAsync(inValue);
        }
    }
}
