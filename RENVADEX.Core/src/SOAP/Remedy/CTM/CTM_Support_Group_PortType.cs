namespace RENVADEX.Core.SOAP.Remedy.CTM
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-CTM_Support_Group", ConfigurationName="RENVADEX.Core.SOAP.Remedy.CTM.CTM_Support_Group_PortType")]
    public interface CTM_Support_Group_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_Support_Group/Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetResponse1 Get(GetRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_Support_Group/Get", ReplyAction="*")]
        System.Threading.Tasks.Task<GetResponse1> GetAsync(GetRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_Support_Group/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse1 GetList(GetListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_Support_Group/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse1> GetListAsync(GetListRequest1 request);
    }
}
