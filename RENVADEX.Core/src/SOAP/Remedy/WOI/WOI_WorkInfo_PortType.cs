namespace RENVADEX.Core.SOAP.Remedy.WOI
{
    using System;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-WOI_WorkInfo", ConfigurationName="RENVADEX.Core.SOAP.Remedy.WOI.WOI_WorkInfo_PortType")]
public interface WOI_WorkInfo_PortType
{
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-WOI_WorkInfo/GetWorkInfo", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document)]
    GetWorkInfoResponse GetWorkInfo(GetWorkInfoRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-WOI_WorkInfo/GetWorkInfo", ReplyAction="*")]
    System.Threading.Tasks.Task<GetWorkInfoResponse> GetWorkInfoAsync(GetWorkInfoRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-WOI_WorkInfo/GetWorkInfoNoData", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document)]
    GetWorkInfoNoDataResponse GetWorkInfoNoData(GetWorkInfoNoDataRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-WOI_WorkInfo/GetWorkInfoNoData", ReplyAction="*")]
    System.Threading.Tasks.Task<GetWorkInfoNoDataResponse> GetWorkInfoNoDataAsync(GetWorkInfoNoDataRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-WOI_WorkInfo/CreateWorkInfo", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document)]
    CreateWorkInfoResponse CreateWorkInfo(CreateWorkInfoRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-WOI_WorkInfo/CreateWorkInfo", ReplyAction="*")]
    System.Threading.Tasks.Task<CreateWorkInfoResponse> CreateWorkInfoAsync(CreateWorkInfoRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-WOI_WorkInfo/GetWorkInfoNoData_v2", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document)]
    GetWorkInfoNoData_v2Response GetWorkInfoNoData_v2(GetWorkInfoNoData_v2Request request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-WOI_WorkInfo/GetWorkInfoNoData_v2", ReplyAction="*")]
    System.Threading.Tasks.Task<GetWorkInfoNoData_v2Response> GetWorkInfoNoData_v2Async(GetWorkInfoNoData_v2Request request);

    [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-WOI_WorkInfo/SetWorkInfo", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document)]
    SetWorkInfoResponse SetWorkInfo(SetWorkInfoRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-WOI_WorkInfo/SetWorkInfo", ReplyAction="*")]
    System.Threading.Tasks.Task<SetWorkInfoResponse> SetWorkInfoAsync(SetWorkInfoRequest request);
}
}
