namespace RENVADEX.Core.SOAP.Remedy.SRM
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SRM_RequestInterface_PortTypeClient : System.ServiceModel.ClientBase<SRM_RequestInterface_PortType>, SRM_RequestInterface_PortType {

        public SRM_RequestInterface_PortTypeClient() {

        }

        public SRM_RequestInterface_PortTypeClient(string endpointConfigurationName) :
            base(endpointConfigurationName) {

        }

        public SRM_RequestInterface_PortTypeClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
            
        }

        public SRM_RequestInterface_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
        
        }

        public SRM_RequestInterface_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress) {
        
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResponse SRM_RequestInterface_PortType.Get(GetRequest request) {

            return base.Channel.Get(request);

        }
        
        public OutputMapping2 Get(AuthenticationInfo AuthenticationInfo, InputMapping2 Get1)
        {
            var inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get1;

            return ((SRM_RequestInterface_PortType)(this)).Get(inValue).GetResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetResponse> SRM_RequestInterface_PortType.GetAsync(GetRequest request) {
            return base.Channel.GetAsync(request);
        }

        public System.Threading.Tasks.Task<GetResponse> GetAsync(AuthenticationInfo AuthenticationInfo, InputMapping2 Get)
        {
            var inValue = new GetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Get = Get;

            return ((SRM_RequestInterface_PortType)(this)).GetAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResponse SRM_RequestInterface_PortType.Set(SetRequest request) {

            return base.Channel.Set(request);

        }

        public OutputMapping3 Set(AuthenticationInfo AuthenticationInfo, InputMapping3 Set1)
        {
            var inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set1;

            return ((SRM_RequestInterface_PortType)(this)).Set(inValue).SetResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetResponse> SRM_RequestInterface_PortType.SetAsync(SetRequest request) {
            return base.Channel.SetAsync(request);
        }

        public System.Threading.Tasks.Task<SetResponse> SetAsync(AuthenticationInfo AuthenticationInfo, InputMapping3 Set)
        {
            var inValue = new SetRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.Set = Set;

            return ((SRM_RequestInterface_PortType)(this)).SetAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse1 SRM_RequestInterface_PortType.GetList(GetListRequest1 request) {

            return base.Channel.GetList(request);

        }

        public Request[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList1)
        {
            var inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;

            return ((SRM_RequestInterface_PortType)(this)).GetList(inValue).GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse1> SRM_RequestInterface_PortType.GetListAsync(GetListRequest1 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse1> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList)
        {
            var inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;

            return ((SRM_RequestInterface_PortType)(this)).GetListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastModifyDateResponse SRM_RequestInterface_PortType.GetLastModifyDate(GetLastModifyDateRequest request) {

            return base.Channel.GetLastModifyDate(request);

        }
                
        public OutputMapping61 GetLastModifyDate(AuthenticationInfo AuthenticationInfo, InputMapping61 GetLastModifyDate1)
        {
            var inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate1;

            return ((SRM_RequestInterface_PortType)(this)).GetLastModifyDate(inValue).GetLastModifyDateResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> SRM_RequestInterface_PortType.GetLastModifyDateAsync(GetLastModifyDateRequest request) {

            return base.Channel.GetLastModifyDateAsync(request);

        }
                
        public System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(AuthenticationInfo AuthenticationInfo, InputMapping61 GetLastModifyDate)
        {
            var inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate;

            return ((SRM_RequestInterface_PortType)(this)).GetLastModifyDateAsync(inValue);
        }
    }
}
