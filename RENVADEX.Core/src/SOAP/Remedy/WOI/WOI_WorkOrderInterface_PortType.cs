namespace RENVADEX.Core.SOAP.Remedy.WOI
{
    using System;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", ConfigurationName="RENVADEX.Core.SOAP.Remedy.WOI.WOI_WorkOrderInterface_PortType")]
public interface WOI_WorkOrderInterface_PortType
{
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-WOI_WorkOrderInterface/GetWorkOrder", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document)]
    GetWorkOrderResponse GetWorkOrder(GetWorkOrderRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-WOI_WorkOrderInterface/GetWorkOrder", ReplyAction="*")]
    System.Threading.Tasks.Task<GetWorkOrderResponse> GetWorkOrderAsync(GetWorkOrderRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-WOI_WorkOrderInterface/GetWorkOrderList", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document)]
    GetWorkOrderListResponse GetWorkOrderList(GetWorkOrderListRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-WOI_WorkOrderInterface/GetWorkOrderList", ReplyAction="*")]
    System.Threading.Tasks.Task<GetWorkOrderListResponse> GetWorkOrderListAsync(GetWorkOrderListRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-WOI_WorkOrderInterface/SetWorkOrder", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document)]
    SetWorkOrderResponse SetWorkOrder(SetWorkOrderRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-WOI_WorkOrderInterface/SetWorkOrder", ReplyAction="*")]
    System.Threading.Tasks.Task<SetWorkOrderResponse> SetWorkOrderAsync(SetWorkOrderRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-WOI_WorkOrderInterface/GetLastModifyDate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document)]
    GetLastModifyDateResponse GetLastModifyDate(GetLastModifyDateRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-WOI_WorkOrderInterface/GetLastModifyDate", ReplyAction="*")]
    System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(GetLastModifyDateRequest request);
}
}
