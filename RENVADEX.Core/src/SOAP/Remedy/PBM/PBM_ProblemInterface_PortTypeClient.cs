using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using ServiceModel = System.ServiceModel;
using Tasks = System.Threading.Tasks;

namespace RENVADEX.Core.SOAP.Remedy.PBM {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class PBM_ProblemInterface_PortTypeClient : ServiceModel.ClientBase<PBM_ProblemInterface_PortType>, PBM_ProblemInterface_PortType {
        
        public PBM_ProblemInterface_PortTypeClient() {
        }
        
        public PBM_ProblemInterface_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PBM_ProblemInterface_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PBM_ProblemInterface_PortTypeClient(string endpointConfigurationName, ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PBM_ProblemInterface_PortTypeClient(ServiceModel.Channels.Binding binding, ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProblemListResponse PBM_ProblemInterface_PortType.GetProblemList(GetProblemListRequest request) {
            return base.Channel.GetProblemList(request);
        }
        
        public GetOutputMap GetProblemList(AuthenticationInfo AuthenticationInfo, GetInputMap GetProblemList1) {
            GetProblemListRequest inValue = new GetProblemListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetProblemList = GetProblemList1;
            GetProblemListResponse retVal = ((PBM_ProblemInterface_PortType)(this)).GetProblemList(inValue);
            return retVal.GetProblemListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProblemListResponse> PBM_ProblemInterface_PortType.GetProblemListAsync(GetProblemListRequest request) {
            return base.Channel.GetProblemListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetProblemListResponse> GetProblemListAsync(AuthenticationInfo AuthenticationInfo, GetInputMap GetProblemList) {
            GetProblemListRequest inValue = new GetProblemListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetProblemList = GetProblemList;
            return ((PBM_ProblemInterface_PortType)(this)).GetProblemListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProblemResponse PBM_ProblemInterface_PortType.GetProblem(GetProblemRequest request) {
            return base.Channel.GetProblem(request);
        }
        
        public GetListOutputMap GetProblem(AuthenticationInfo AuthenticationInfo, GetListInputMap GetProblem1) {
            GetProblemRequest inValue = new GetProblemRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetProblem = GetProblem1;
            GetProblemResponse retVal = ((PBM_ProblemInterface_PortType)(this)).GetProblem(inValue);
            return retVal.GetProblemResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProblemResponse> PBM_ProblemInterface_PortType.GetProblemAsync(GetProblemRequest request) {
            return base.Channel.GetProblemAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetProblemResponse> GetProblemAsync(AuthenticationInfo AuthenticationInfo, GetListInputMap GetProblem) {
            GetProblemRequest inValue = new GetProblemRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetProblem = GetProblem;
            return ((PBM_ProblemInterface_PortType)(this)).GetProblemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetProblemResponse PBM_ProblemInterface_PortType.SetProblem(SetProblemRequest request) {
            return base.Channel.SetProblem(request);
        }
        
        public SetOutputMap SetProblem(AuthenticationInfo AuthenticationInfo, SetInputMap SetProblem1) {
            SetProblemRequest inValue = new SetProblemRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetProblem = SetProblem1;
            SetProblemResponse retVal = ((PBM_ProblemInterface_PortType)(this)).SetProblem(inValue);
            return retVal.SetProblemResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetProblemResponse> PBM_ProblemInterface_PortType.SetProblemAsync(SetProblemRequest request) {
            return base.Channel.SetProblemAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetProblemResponse> SetProblemAsync(AuthenticationInfo AuthenticationInfo, SetInputMap SetProblem) {
            SetProblemRequest inValue = new SetProblemRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.SetProblem = SetProblem;
            return ((PBM_ProblemInterface_PortType)(this)).SetProblemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProblemWorkInfoListResponse PBM_ProblemInterface_PortType.GetProblemWorkInfoList(GetProblemWorkInfoListRequest request) {
            return base.Channel.GetProblemWorkInfoList(request);
        }
        
        public OutputMapping1 GetProblemWorkInfoList(AuthenticationInfo AuthenticationInfo, InputMapping1 GetProblemWorkInfoList1) {
            GetProblemWorkInfoListRequest inValue = new GetProblemWorkInfoListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetProblemWorkInfoList = GetProblemWorkInfoList1;
            GetProblemWorkInfoListResponse retVal = ((PBM_ProblemInterface_PortType)(this)).GetProblemWorkInfoList(inValue);
            return retVal.GetProblemWorkInfoListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProblemWorkInfoListResponse> PBM_ProblemInterface_PortType.GetProblemWorkInfoListAsync(GetProblemWorkInfoListRequest request) {
            return base.Channel.GetProblemWorkInfoListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetProblemWorkInfoListResponse> GetProblemWorkInfoListAsync(AuthenticationInfo AuthenticationInfo, InputMapping1 GetProblemWorkInfoList) {
            GetProblemWorkInfoListRequest inValue = new GetProblemWorkInfoListRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetProblemWorkInfoList = GetProblemWorkInfoList;
            return ((PBM_ProblemInterface_PortType)(this)).GetProblemWorkInfoListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastModifyDateResponse PBM_ProblemInterface_PortType.GetLastModifyDate(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDate(request);
        }
        
        public OutputMapping2 GetLastModifyDate(AuthenticationInfo AuthenticationInfo, InputMapping2 GetLastModifyDate1) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate1;
            GetLastModifyDateResponse retVal = ((PBM_ProblemInterface_PortType)(this)).GetLastModifyDate(inValue);
            return retVal.GetLastModifyDateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> PBM_ProblemInterface_PortType.GetLastModifyDateAsync(GetLastModifyDateRequest request) {
            return base.Channel.GetLastModifyDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(AuthenticationInfo AuthenticationInfo, InputMapping2 GetLastModifyDate) {
            GetLastModifyDateRequest inValue = new GetLastModifyDateRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetLastModifyDate = GetLastModifyDate;
            return ((PBM_ProblemInterface_PortType)(this)).GetLastModifyDateAsync(inValue);
        }
    }
}
