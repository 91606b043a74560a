namespace RENVADEX.Core.SOAP.Remedy.AP
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="AP_Detail-Signature_PortType", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", ConfigurationName="RENVADEX.Core.SOAP.Remedy.AP.AP_DetailSignature_PortType")]
    public interface AP_DetailSignature_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-AP_Detail-Signature/Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetResponse Get(GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-AP_Detail-Signature/Get", ReplyAction="*")]
        System.Threading.Tasks.Task<GetResponse> GetAsync(GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-AP_Detail-Signature/Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetResponse Set(SetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-AP_Detail-Signature/Set", ReplyAction="*")]
        System.Threading.Tasks.Task<SetResponse> SetAsync(SetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-AP_Detail-Signature/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse GetList(GetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-AP_Detail-Signature/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse> GetListAsync(GetListRequest request);
    }
    
    public delegate void InputMapping3ApprovalProxy(InputMapping3Approval Approval);

    public delegate System.Threading.Tasks.Task InputMapping3ApprovalAsyncProxy(InputMapping3Approval Approval);
}
