namespace RENVADEX.Core.SOAP.Remedy.TMS
{
    using System.ServiceModel;
    using System.CodeDom.Compiler;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TMS_WorkInfo_PortTypeClient : System.ServiceModel.ClientBase<TMS_WorkInfo_PortType>, TMS_WorkInfo_PortType
    {
        
        public TMS_WorkInfo_PortTypeClient()
        {
        }
        
        public TMS_WorkInfo_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public TMS_WorkInfo_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public TMS_WorkInfo_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public TMS_WorkInfo_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse1 TMS_WorkInfo_PortType.GetList(GetListRequest1 request)
        {
            return base.Channel.GetList(request);
        }
        
        public TaskWorkInfo[] GetList(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList1)
        {
            GetListRequest1 inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            GetListResponse1 retVal = ((TMS_WorkInfo_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetListResponse1> TMS_WorkInfo_PortType.GetListAsync(GetListRequest1 request)
        {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetListResponse1> GetListAsync(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList)
        {
            GetListRequest1 inValue = new GetListRequest1();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((TMS_WorkInfo_PortType)(this)).GetListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateWorkLogResponse TMS_WorkInfo_PortType.CreateWorkLog(CreateWorkLogRequest request)
        {
            return base.Channel.CreateWorkLog(request);
        }
        
        public OutputMapping61 CreateWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping62 CreateWorkLog1)
        {
            CreateWorkLogRequest inValue = new CreateWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.CreateWorkLog = CreateWorkLog1;
            CreateWorkLogResponse retVal = ((TMS_WorkInfo_PortType)(this)).CreateWorkLog(inValue);
            return retVal.CreateWorkLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateWorkLogResponse> TMS_WorkInfo_PortType.CreateWorkLogAsync(CreateWorkLogRequest request)
        {
            return base.Channel.CreateWorkLogAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateWorkLogResponse> CreateWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping62 CreateWorkLog)
        {
            CreateWorkLogRequest inValue = new CreateWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.CreateWorkLog = CreateWorkLog;
            return ((TMS_WorkInfo_PortType)(this)).CreateWorkLogAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetWorkLogResponse TMS_WorkInfo_PortType.SetWorkLog(SetWorkLogRequest request)
        {
            return base.Channel.SetWorkLog(request);
        }
        
        public OutputMapping8 SetWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping8UpdateWorkInfo[] SetWorkLog1)
        {
            SetWorkLogRequest inValue = new SetWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkLog = SetWorkLog1;
            SetWorkLogResponse retVal = ((TMS_WorkInfo_PortType)(this)).SetWorkLog(inValue);
            return retVal.SetWorkLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetWorkLogResponse> TMS_WorkInfo_PortType.SetWorkLogAsync(SetWorkLogRequest request)
        {
            return base.Channel.SetWorkLogAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetWorkLogResponse> SetWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping8UpdateWorkInfo[] SetWorkLog)
        {
            SetWorkLogRequest inValue = new SetWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkLog = SetWorkLog;
            return ((TMS_WorkInfo_PortType)(this)).SetWorkLogAsync(inValue);
        }
    }
}
