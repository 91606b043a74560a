namespace RENVADEX.Core.SOAP.Remedy.CTM
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-CTM_Support_Group_Assoc_LookUp", ConfigurationName="RENVADEX.Core.SOAP.Remedy.CTM.CTM_Support_Group_Assoc_PortType")]
    public interface CTM_Support_Group_Assoc_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_Support_Group_Assoc_LookUp/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse2 GetList(GetListRequest2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_Support_Group_Assoc_LookUp/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse2> GetListAsync(GetListRequest2 request);
    }
}
