namespace RENVADEX.Core.SOAP.Remedy.DATA
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-DataMenuSources", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.DataMenuSources_PortType")]
    public interface DataMenuSources_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataMenuSources/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse4 GetList(GetListRequest4 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataMenuSources/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse4> GetListAsync(GetListRequest4 request);
    }
}
