namespace RENVADEX.Core.SOAP.Remedy.DATA
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-DataClientScript", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.ClientScript_PortType")]
    public interface ClientScript_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataClientScript/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse8 GetList(GetListRequest8 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataClientScript/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse8> GetListAsync(GetListRequest8 request);
    }
}
