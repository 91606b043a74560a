using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using ServiceModel = System.ServiceModel;
using Tasks = System.Threading.Tasks;

namespace RENVADEX.Core.SOAP.Remedy.PBM {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class PBM_WorkLog_PortTypeClient : ServiceModel.ClientBase<PBM_WorkLog_PortType>, PBM_WorkLog_PortType {
        
        public PBM_WorkLog_PortTypeClient() {
        }
        
        public PBM_WorkLog_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PBM_WorkLog_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PBM_WorkLog_PortTypeClient(string endpointConfigurationName, ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PBM_WorkLog_PortTypeClient(ServiceModel.Channels.Binding binding, ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorkLogResponse PBM_WorkLog_PortType.GetWorkLog(GetWorkLogRequest request) {
            return base.Channel.GetWorkLog(request);
        }
        
        public OutputMapping5 GetWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping5 GetWorkLog1) {
            GetWorkLogRequest inValue = new GetWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetWorkLog = GetWorkLog1;
            GetWorkLogResponse retVal = ((PBM_WorkLog_PortType)(this)).GetWorkLog(inValue);
            return retVal.GetWorkLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetWorkLogResponse> PBM_WorkLog_PortType.GetWorkLogAsync(GetWorkLogRequest request) {
            return base.Channel.GetWorkLogAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetWorkLogResponse> GetWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping5 GetWorkLog) {
            GetWorkLogRequest inValue = new GetWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetWorkLog = GetWorkLog;
            return ((PBM_WorkLog_PortType)(this)).GetWorkLogAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateWorkLogResponse PBM_WorkLog_PortType.CreateWorkLog(CreateWorkLogRequest request) {
            return base.Channel.CreateWorkLog(request);
        }
        
        public OutputMapping6 CreateWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping6 CreateWorkLog1) {
            CreateWorkLogRequest inValue = new CreateWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.CreateWorkLog = CreateWorkLog1;
            CreateWorkLogResponse retVal = ((PBM_WorkLog_PortType)(this)).CreateWorkLog(inValue);
            return retVal.CreateWorkLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateWorkLogResponse> PBM_WorkLog_PortType.CreateWorkLogAsync(CreateWorkLogRequest request) {
            return base.Channel.CreateWorkLogAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateWorkLogResponse> CreateWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping6 CreateWorkLog) {
            CreateWorkLogRequest inValue = new CreateWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.CreateWorkLog = CreateWorkLog;
            return ((PBM_WorkLog_PortType)(this)).CreateWorkLogAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetWorkLogResponse PBM_WorkLog_PortType.SetWorkLog(SetWorkLogRequest request) {
            return base.Channel.SetWorkLog(request);
        }
        
        public OutputMapping7 SetWorkLog(AuthenticationInfo AuthenticationInfo, InputMapping7 SetWorkLog1) {
            SetWorkLogRequest inValue = new SetWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkLog = SetWorkLog1;
            SetWorkLogResponse retVal = ((PBM_WorkLog_PortType)(this)).SetWorkLog(inValue);
            return retVal.SetWorkLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetWorkLogResponse> PBM_WorkLog_PortType.SetWorkLogAsync(SetWorkLogRequest request) {
            return base.Channel.SetWorkLogAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetWorkLogResponse> SetWorkLogAsync(AuthenticationInfo AuthenticationInfo, InputMapping7 SetWorkLog) {
            SetWorkLogRequest inValue = new SetWorkLogRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetWorkLog = SetWorkLog;
            return ((PBM_WorkLog_PortType)(this)).SetWorkLogAsync(inValue);
        }
    }
}
