namespace RENVADEX.Core.SOAP.Remedy.CHG
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-CHG_WorkLog", ConfigurationName="RENVADEX.Core.SOAP.Remedy.CHG.CHG_WorkLog_PortType")]
    public interface CHG_WorkLog_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CHG_WorkLog/GetWorkLogList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetWorkLogListResponse GetWorkLogList(GetWorkLogListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CHG_WorkLog/GetWorkLogList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetWorkLogListResponse> GetWorkLogListAsync(GetWorkLogListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CHG_WorkLog/CreateWorkLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateWorkLogResponse CreateWorkLog(CreateWorkLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CHG_WorkLog/CreateWorkLog", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateWorkLogResponse> CreateWorkLogAsync(CreateWorkLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CHG_WorkLog/SetWorkLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetWorkLogResponse SetWorkLog(SetWorkLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CHG_WorkLog/SetWorkLog", ReplyAction="*")]
        System.Threading.Tasks.Task<SetWorkLogResponse> SetWorkLogAsync(SetWorkLogRequest request);
    }
}
