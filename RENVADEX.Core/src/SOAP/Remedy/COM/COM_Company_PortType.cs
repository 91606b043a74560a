namespace RENVADEX.Core.SOAP.Remedy.COM
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-COM_Company", ConfigurationName="RENVADEX.Core.SOAP.Remedy.COM.COM_Company_PortType")]
    public interface COM_Company_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-COM_Company/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse GetList(GetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-COM_Company/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse> GetListAsync(GetListRequest request);
    }
}
