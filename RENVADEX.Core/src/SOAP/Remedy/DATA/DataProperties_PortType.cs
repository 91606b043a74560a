namespace RENVADEX.Core.SOAP.Remedy.DATA
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-DataPropertiesLookup", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.DataProperties_PortType")]
    public interface DataProperties_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataPropertiesLookup/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse3 GetList(GetListRequest3 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataPropertiesLookup/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse3> GetListAsync(GetListRequest3 request);
    }
}
