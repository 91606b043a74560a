namespace RENVADEX.Core.SOAP.Remedy.CTM
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-CTM_People", ConfigurationName="RENVADEX.Core.SOAP.Remedy.CTM.PeoplePortType")]
    public interface PeoplePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_People/Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateResponse Create(CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_People/Create", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateResponse> CreateAsync(CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_People/Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetResponse Get(GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_People/Get", ReplyAction="*")]
        System.Threading.Tasks.Task<GetResponse> GetAsync(GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_People/Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetResponse Set(SetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_People/Set", ReplyAction="*")]
        System.Threading.Tasks.Task<SetResponse> SetAsync(SetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_People/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse GetList(GetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_People/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse> GetListAsync(GetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_People/GetPeopleLight", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetPeopleLightResponse GetPeopleLight(GetPeopleLightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CTM_People/GetPeopleLight", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPeopleLightResponse> GetPeopleLightAsync(GetPeopleLightRequest request);
    }
    
    public delegate void InputMapping1Proxy(InputMapping1 Create1_53f4093d);

    public delegate void InputMapping3Proxy(InputMapping3 Set1_6f6ded43);

    public delegate System.Threading.Tasks.Task InputMapping1AsyncProxy(InputMapping1 Create_69e52b1c);

    public delegate System.Threading.Tasks.Task InputMapping3AsyncProxy(InputMapping3 Set_f3fd2774);
}
