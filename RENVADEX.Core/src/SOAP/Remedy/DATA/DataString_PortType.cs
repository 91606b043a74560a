namespace RENVADEX.Core.SOAP.Remedy.DATA
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-Data_Strings", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.DataString_PortType")]
    public interface DataString_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Strings/Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateResponse3 Create(CreateRequest3 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Strings/Create", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateResponse3> CreateAsync(CreateRequest3 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Strings/Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetResponse1 Get(GetRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Strings/Get", ReplyAction="*")]
        System.Threading.Tasks.Task<GetResponse1> GetAsync(GetRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Strings/Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetResponse3 Set(SetRequest3 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Strings/Set", ReplyAction="*")]
        System.Threading.Tasks.Task<SetResponse3> SetAsync(SetRequest3 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Strings/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse10 GetList(GetListRequest10 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Strings/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse10> GetListAsync(GetListRequest10 request);
    }
}
