namespace RENVADEX.Core.SOAP.Remedy.DATA
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-Data_Config", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortType")]
    public interface DataConfig_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Config/Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateResponse2 Create(CreateRequest2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Config/Create", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateResponse2> CreateAsync(CreateRequest2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Config/Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetResponse Get(GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Config/Get", ReplyAction="*")]
        System.Threading.Tasks.Task<GetResponse> GetAsync(GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Config/Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetResponse2 Set(SetRequest2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Config/Set", ReplyAction="*")]
        System.Threading.Tasks.Task<SetResponse2> SetAsync(SetRequest2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Config/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse9 GetList(GetListRequest9 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Config/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse9> GetListAsync(GetListRequest9 request);
    }
}
