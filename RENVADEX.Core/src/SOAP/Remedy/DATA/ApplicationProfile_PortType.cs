namespace RENVADEX.Core.SOAP.Remedy.DATA
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-ApplicationProfile", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.ApplicationProfile_PortType")]
    public interface ApplicationProfile_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-ApplicationProfile/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse GetList(GetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-ApplicationProfile/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse> GetListAsync(GetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-ApplicationProfile/GetLastModifyDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetLastModifyDateResponse GetLastModifyDate(GetLastModifyDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-ApplicationProfile/GetLastModifyDate", ReplyAction="*")]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(GetLastModifyDateRequest request);
    }
}
