namespace RENVADEX.Core.SOAP.Remedy.SRM
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Threading.Tasks;


    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class SRM_WorkInfoInterface_PortTypeClient : System.ServiceModel.ClientBase<SRM_WorkInfoInterface_PortType>, SRM_WorkInfoInterface_PortType
    {

        public SRM_WorkInfoInterface_PortTypeClient()
        {
        }

        public SRM_WorkInfoInterface_PortTypeClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public SRM_WorkInfoInterface_PortTypeClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public SRM_WorkInfoInterface_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public SRM_WorkInfoInterface_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse SRM_WorkInfoInterface_PortType.GetList(GetListRequest request)
        {
            return base.Channel.GetList(request);
        }
        
        public RequestWorkInfo[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList1)
        {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse retVal = ((SRM_WorkInfoInterface_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse1;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetListResponse> SRM_WorkInfoInterface_PortType.GetListAsync(GetListRequest request)
        {
            return base.Channel.GetListAsync(request);
        }
        
        public Task<GetListResponse> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList)
        {
            GetListRequest inValue = new GetListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((SRM_WorkInfoInterface_PortType)(this)).GetListAsync(inValue);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAttachmentNamesResponse SRM_WorkInfoInterface_PortType.GetAttachmentNames(GetAttachmentNamesRequest request)
        {
            return base.Channel.GetAttachmentNames(request);
        }

        public OutputMapping6Workinfo[] GetAttachmentNames(AuthenticationInfo AuthenticationInfo, InputMapping6 GetAttachmentNames1)
        {
            GetAttachmentNamesRequest inValue = new GetAttachmentNamesRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetAttachmentNames = GetAttachmentNames1;
            GetAttachmentNamesResponse retVal = ((SRM_WorkInfoInterface_PortType)(this)).GetAttachmentNames(inValue);
            return retVal.GetAttachmentNamesResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetAttachmentNamesResponse> SRM_WorkInfoInterface_PortType.GetAttachmentNamesAsync(GetAttachmentNamesRequest request)
        {
            return base.Channel.GetAttachmentNamesAsync(request);
        }
        
        public Task<GetAttachmentNamesResponse> GetAttachmentNamesAsync(AuthenticationInfo AuthenticationInfo, InputMapping6 GetAttachmentNames)
        {
            GetAttachmentNamesRequest inValue = new GetAttachmentNamesRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetAttachmentNames = GetAttachmentNames;
            return ((SRM_WorkInfoInterface_PortType)(this)).GetAttachmentNamesAsync(inValue);
        }
    }
}
